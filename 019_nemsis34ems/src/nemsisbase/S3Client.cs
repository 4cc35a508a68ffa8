using System;
using Amazon;
using Amazon.S3;
using Amazon.S3.Model;

namespace S3.Client
{
    /// <summary>
    /// Keys and bucket of the S3 store that holds the exported XML files.
    /// </summary>
    public class S3Configuration
    {
        public string AwsAccessKey { get; set; }
        public string AwsSecretKey { get; set; }
        public string DefaultBucketName { get; set; }
    }

    /// <summary>
    /// One PCR's exported XML.
    /// </summary>
    public class S3EmsUploadRequest
    {
        public string ServiceID { get; private set; }
        public string Dataset { get; private set; }
        public string Prid { get; private set; }
        public string NemsisVersion { get; private set; }
        public string Xml { get; private set; }

        public S3EmsUploadRequest(string serviceID, string dataset, string prid, string nemsisVersion, string xml)
        {
            ServiceID = serviceID;
            Dataset = dataset;
            Prid = prid;
            NemsisVersion = nemsisVersion;
            Xml = xml;
        }
    }

    /// <summary>
    /// One agency's exported demographics XML.
    /// </summary>
    public class S3DemographicsUploadRequest
    {
        public string ServiceID { get; private set; }
        public string Dataset { get; private set; }
        public string NemsisVersion { get; private set; }
        public string AgencyNumber { get; private set; }
        public string Xml { get; private set; }

        public S3DemographicsUploadRequest(string serviceID, string dataset, string nemsisVersion, string agencyNumber, string xml)
        {
            ServiceID = serviceID;
            Dataset = dataset;
            NemsisVersion = nemsisVersion;
            AgencyNumber = agencyNumber;
            Xml = xml;
        }
    }

    public interface INemsisS3Client
    {
        /// <summary>Stores the XML and returns its storage key.</summary>
        string UploadEmsXmlFile(S3EmsUploadRequest request);
        /// <summary>Stores the XML and returns its storage key.</summary>
        string UploadDemographicsXmlFile(S3DemographicsUploadRequest request);
    }

    public class NemsisS3Client : INemsisS3Client
    {
        private readonly S3Configuration configuration;
        private readonly IAmazonS3 client;

        /// <summary>
        /// The endpoint is the AWS SDK's own setting (AWS_ENDPOINT_URL_S3 points it elsewhere than
        /// AWS), as for AwsHelper's client.
        /// </summary>
        public NemsisS3Client(S3Configuration configuration)
        {
            this.configuration = configuration;
            // The region is always USWest2. The configuration supplies only the keys and the
            // bucket.
            client = new AmazonS3Client(configuration.AwsAccessKey, configuration.AwsSecretKey, RegionEndpoint.USWest2);
        }

        public string UploadEmsXmlFile(S3EmsUploadRequest request)
        {
            // Dataset D, version V, service 12 and PCR 345 give "ems/D/V/12/345.xml". Uploading
            // the same PCR again writes to the same key and replaces the earlier file.
            return Put(string.Format("ems/{0}/{1}/{2}/{3}.xml", request.Dataset, request.NemsisVersion, request.ServiceID, request.Prid), request.Xml);
        }

        public string UploadDemographicsXmlFile(S3DemographicsUploadRequest request)
        {
            // With a null or empty agency number, the file is keyed by service ID, as in
            // "dem/D/V/12.xml". An agency number equal to some service ID therefore shares that
            // key.
            string agency = string.IsNullOrEmpty(request.AgencyNumber) ? request.ServiceID : request.AgencyNumber;
            return Put(string.Format("dem/{0}/{1}/{2}.xml", request.Dataset, request.NemsisVersion, agency), request.Xml);
        }

        private string Put(string key, string xml)
        {
            // PutObject throws when the upload fails, so a key is returned only after the object
            // has been stored.
            client.PutObject(new PutObjectRequest
            {
                BucketName = configuration.DefaultBucketName,
                Key = key,
                ContentBody = xml,
                ContentType = "application/xml"
            });
            return key;
        }
    }
}
