using System;
using System.Web;
using System.IO;
using Amazon.S3;
using Amazon.S3.Model;
using System.Configuration;

namespace AwsHelper {
    /// <summary>
    /// Each instance creates and owns its own client.
    /// </summary>
    public class clsAwsS3 {
        private IAmazonS3 client;

        #region constructor

        public clsAwsS3() {
            // Credentials come from the accessKey and secretKey app settings, and the region is
            // fixed, so every bucket used here must be reachable through that region's endpoint.
            client = new Amazon.S3.AmazonS3Client(
                ConfigurationManager.AppSettings["accessKey"],
                ConfigurationManager.AppSettings["secretKey"],
                Amazon.RegionEndpoint.USWest2
            );
        }

        #endregion

        /// <summary>
        /// Call the client's Dispose method when done using it.
        /// </summary>
        public void Dispose() {
            // This disposes only this instance's client; other instances keep their own.
            client.Dispose();
        }// Dispose

        /// <summary>
        /// Listing objects
        /// </summary>
        /// <param name="bucketName">bucket (directory) to list</param>
        public void ListObjects(string bucketName) {
            try {
                // With MaxKeys of 2, each request returns at most two keys, and a large bucket is
                // listed over many round trips.
                ListObjectsRequest request = new ListObjectsRequest {
                    BucketName = bucketName,
                    MaxKeys = 2
                };
                do {
                    ListObjectsResponse response = client.ListObjects(request);
                    foreach (S3Object entry in response.S3Objects) {
                        Console.WriteLine("key = {0} size = {1}",
                            entry.Key, entry.Size);
                    }
                    // A truncated page carries on from NextMarker, and setting the request to null
                    // is the only exit from the loop.
                    if (response.IsTruncated) {
                        request.Marker = response.NextMarker;
                    } else {
                        request = null;
                    }
                } while (request != null);
            } catch (AmazonS3Exception amazonS3Exception) {
                // ErrorCode can be null, so it is checked before Equals is called.
                if (amazonS3Exception.ErrorCode != null &&
                    (amazonS3Exception.ErrorCode.Equals("InvalidAccessKeyId")
                    ||
                    amazonS3Exception.ErrorCode.Equals("InvalidSecurity")))
                {
                    Console.WriteLine("Check the provided AWS Credentials.");
                    Console.WriteLine("To sign up for service, go to http://aws.amazon.com/s3");
                } else {
                    Console.WriteLine(
                        "Error occurred. Message:'{0}' when listing objects",
                        amazonS3Exception.Message);
                }
            }
        }// ListObjects

        /// <summary>
        /// Get the storage class (where the s3 object resides)
        /// Look it up, since the db may contain it incorrectly
        /// </summary>
        /// <param name="bucketName">directory</param>
        /// <param name="keyName">file name</param>
        /// <returns>storage class</returns>
        /// Reference: https://stackoverflow.com/questions/19577788/how-to-find-the-storage-class-of-an-s3-object-given-the-key-and-bucket
        public string GetLocation(string bucketName, string keyName) {
            // A prefix match with MaxKeys 1 returns the first key in sorted order that starts with
            // keyName, so a longer key such as "a.txt.bak" can be returned in place of a missing
            // "a.txt".
            ListObjectsV2Request request = new ListObjectsV2Request {
                BucketName = bucketName,
                MaxKeys = 1,
                Prefix = keyName
            };
            ListObjectsV2Response response = client.ListObjectsV2(request);
            // An empty string means no key matched the prefix.
            if (response.S3Objects.Count < 1) {
                return "";
            }
            // The result is lowercased, so callers compare against lowercase class names.
            return response.S3Objects[0].StorageClass.ToString().ToLower();
        }// GetLocation

        /// <summary>
        /// SubmissionContent may be archived offline (in Amazon Glacier)
        /// Restore is only for archived items, from what I can tell
        /// 
        /// </summary>
        /// <param name="bucketName"></param>
        /// <param name="keyName"></param>
        /// Reference: https://stackoverflow.com/questions/15359486/s3-restore-request-programmatically-using-net-api
        public string RestoreObject(string bucketName, string keyName)
        {
            GetObjectMetadataRequest metadataRequest = new GetObjectMetadataRequest
            {
                BucketName = bucketName,
                Key = keyName
            };
            GetObjectMetadataResponse metadataResponse = client.GetObjectMetadata(metadataRequest);
            // An in-progress restore is reported before the expiration check so that no second
            // restore request is sent.
            if (metadataResponse.RestoreInProgress)
            {
                return "in_progress";
            }
            // A non-null RestoreExpiration means a restored copy is currently available.
            if (metadataResponse.RestoreExpiration != null)
            {
                // restore recently completed
                return "restored";
            } else
            {
                // initiate restore
                RestoreObjectRequest request = new Amazon.S3.Model.RestoreObjectRequest
                {
                    BucketName = bucketName,
                    Key = keyName,
                    Days = Convert.ToInt32(ConfigurationManager.AppSettings["restoreLengthDays"]),
                    Tier = GlacierJobTier.Standard
                };
                // The Days value comes from the restoreLengthDays setting, and Convert.ToInt32
                // gives 0 when that setting is missing.
                client.RestoreObject(request);
                return "restoring";
            }
        }// RestoreObject



        /// <summary>
        /// Downloading an object and writing it to the response
        /// </summary>
        /// <param name="bucketName">directory</param>
        /// <param name="keyName">file name</param>
        public void GetObject(ref HttpContext context, string bucketName, string keyName, string fileName, string mimetype) {
            GetObjectRequest requestContentItem = new GetObjectRequest
            {
                BucketName = bucketName,
                Key = keyName
            };
            // response.getObjectContent has a timeout (it'll time out otherwise)...so do this
            // this resolves the size property and the network timeout
            // and serving the file is much faster now
            using (GetObjectResponse getObjectResponse = client.GetObject(requestContentItem))
            using (Stream responseStream = getObjectResponse.ResponseStream)
            using (StreamReader reader = new StreamReader(responseStream))
            {
                // The headers and the first Flush must come before any body bytes are written,
                // because once the response is flushed its headers can no longer change.
                context.Response.AddHeader("Content-Type", mimetype);
                context.Response.AddHeader("Content-Length", getObjectResponse.ContentLength.ToString());
                context.Response.AddHeader("Content-Disposition",
                    "attachment; filename=" + fileName + "; size=" + getObjectResponse.ContentLength.ToString());

                context.Response.Flush();

                // Buffer to read 4K bytes in chunk:
                byte[] buffer = new byte[4096];
                // currentIndex stays 0, so every read fills the buffer from its start.
                int currentIndex = 0;
                int length = 0;
                int bytesRead;

                // Read the data in buffer
                while ((bytesRead = responseStream.Read(buffer, currentIndex, buffer.Length)) > 0) {
                    // See if the client is still connected
                    if (!context.Response.IsClientConnected) {
                        // Cease output
                        context.Response.End();
                        // Returning here still runs the using blocks, so the S3 response stream is
                        // disposed.
                        return;
                    } else {
                        // length is only a running total and is never read afterwards.
                        length += bytesRead;
                        // Write it to Response
                        context.Response.OutputStream.Write(buffer, 0, bytesRead);
                        // Flushing after every 4 KB chunk streams the file to the browser instead
                        // of buffering all of it in server memory.
                        context.Response.Flush();
                    }
                }
            }
        }// GetObject

        /// <summary>
        /// This loads the whole object into memory, so its size is limited by available memory.
        /// </summary>
        public byte[] GetObjectBinary(string bucketName, string keyName) {
            // copied from above.  
            // this function just gets the data (keeps it binary instead of writing it directly to stream)
            GetObjectRequest requestContentItem = new GetObjectRequest {
                BucketName = bucketName,
                Key = keyName
            };
            // response.getObjectContent has a timeout (it'll time out otherwise)...so do this
            // this resolves the size property and the network timeout
            // and serving the file is much faster now
            using (GetObjectResponse getObjectResponse = client.GetObject(requestContentItem))
            using (Stream responseStream = getObjectResponse.ResponseStream) {
                // aws has a released Amazon.S3.Utils.StreamHelper.ReadFully function
                // it's not included
                return ReadFully(responseStream);
            }
        }// GetObjectBinary

        /// <summary>
        /// From amazon: copied from <see cref="Amazon.S3.Util.StreamHelper.ReadFully(Stream,int)" />
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="initialLength"></param>
        /// <returns></returns>
        public static byte[] ReadFully(Stream stream, int initialLength = -1) {
            // Reference: https://stackoverflow.com/questions/221925/creating-a-byte-array-from-a-stream
            if (initialLength < 1) {
                // Reference: http://blogs.msdn.com/b/agile/archive/2005/01/12/352115.aspx
                initialLength = 0x8000;
            }

            // The buffer starts at 32768 bytes by default, and the end is detected by reading past
            // the current capacity.
            byte[] buffer = new byte[initialLength];
            int read = 0;
            int chunk;
            // Each read fills only the space left in the buffer, at offset read.
            while ((chunk = stream.Read(buffer, read, buffer.Length - read)) > 0) {
                read += chunk;

                // If we've reached the end of our buffer, check to see if there's
                // any more information
                if (read == buffer.Length) {
                    // A full buffer may fit the stream exactly, so one extra byte is probed before
                    // the buffer grows.
                    int nextByte = stream.ReadByte();

                    // End of stream? If so, we're done
                    if (nextByte == -1) {
                        // The buffer is returned as is only when the stream ended exactly at
                        // capacity, so no trimming is needed.
                        return buffer;
                    }

                    // Nope. Resize the buffer, put in the byte we've just
                    // read, and continue
                    byte[] newBuffer = new byte[buffer.Length * 2];
                    // Doubling keeps the number of copies logarithmic, for example 32768 then
                    // 65536 then 131072 bytes.
                    Array.Copy(buffer, newBuffer, buffer.Length);
                    newBuffer[read] = (byte)nextByte;
                    buffer = newBuffer;
                    // The probed byte is stored at index read, so the count moves past it.
                    read++;
                }
            }
            // Buffer is now too big. Shrink it.
            byte[] finalBuffer = new byte[read];
            // The result is trimmed to the bytes actually read, so an empty stream gives a
            // zero-length array.
            Array.Copy(buffer, finalBuffer, read);
            return finalBuffer;
        }// ReadFully

    }// clsAwsS3
}
