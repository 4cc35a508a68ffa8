using System;
using System.Configuration;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using nemsisbase;

namespace nemsis3WS
{
    /// <summary>
    /// One generated NEMSIS document (a PCR's NorraTiaSet or an agency's demographics), kept as a
    /// file under the XMLFileDirectory setting while it is validated. Loading malformed XML throws.
    /// </summary>
    public class NEMSISXMLDocument : XmlDocument
    {
        private readonly int id;

        public string DataSet { get; private set; }
        public int NEMSISDataSetType { get; private set; }
        public string NEMSISVersion { get; private set; }
        public string FilePath { get; private set; }
        public string FileName { get; private set; }

        public NEMSISXMLDocument(string dataset, int type, string xml, int id, string version)
        {
            DataSet = dataset;
            NEMSISDataSetType = type;
            NEMSISVersion = version;
            this.id = id;
            LoadXml(xml);

            FilePath = ConfigurationManager.AppSettings["XMLFileDirectory"] ?? Path.GetTempPath();
            FileName = string.Format("{0}_{1}_{2}_{3}.xml", dataset, type, id, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(FilePath);
            Save(Path.Combine(FilePath, FileName));
        }

        /// <summary>
        /// Validates the document against the XSD of its data set and version
        /// (xsdFileDirectory/&lt;version&gt;/&lt;root element&gt;.xsd); each error or warning becomes an entry.
        /// </summary>
        public LocalReportDocument ValidateXSD()
        {
            LocalReportDocument report = new LocalReportDocument();
            string schemaFile = Path.Combine(ConfigurationManager.AppSettings["xsdFileDirectory"] ?? "", NEMSISVersion,
                (NEMSISDataSetType == NEMSISMeta.DNorraTiaSetEnum ? "DEMDataSet" : "NorraTiaSet") + ".xsd");
            XmlReaderSettings settings = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            settings.Schemas.Add(null, schemaFile);
            settings.ValidationEventHandler += (sender, e) => report.AddValidationEntry(id.ToString(),
                e.Severity == XmlSeverityType.Error ? LocalReportDocument.ERROR : LocalReportDocument.WARNING,
                string.Format("Line {0}, position {1}: {2}", e.Exception.LineNumber, e.Exception.LinePosition, e.Message));
            using (XmlReader reader = XmlReader.Create(Path.Combine(FilePath, FileName), settings))
            {
                while (reader.Read())
                {
                }
            }
            return report;
        }

        public void Delete()
        {
            File.Delete(Path.Combine(FilePath, FileName));
        }
    }
}
