/*
 * Parses XML text into a DataSet and returns a copy of its first table, either from the stored
 * string for the selected version or from a caller's string.
 */
using System.Data;
using System.Xml;
using System.Xml.Linq;
using System.Xml.XPath;
using System.Collections.Generic;

namespace nemsisbase
{
    public partial class NEMSISMeta
    {
        private string NEMSISVersion;
        private Dictionary<string, string> metaStrings;

        public DataTable NEMSISMetaDS
        {
            get
            {
                DataSet ds = new DataSet("NEMSISMETA");
                // Throws KeyNotFoundException if NEMSISVersion has no entry in metaStrings.
                XmlReader reader = XDocument.Parse(metaStrings[NEMSISVersion]).CreateReader();
                ds.ReadXml(reader);
                ds.Tables[0].TableName = "NEMSISMETA";
                return ds.Tables[0].Copy();
            }
        }

        public static DataTable FieldMetaDS(string xml)
        {
            DataSet ds = new DataSet("RESULTS");
            XmlReader reader = XDocument.Parse(xml).CreateReader();
            ds.ReadXml(reader);
            // Copy returns a new table holding the same schema and rows; if the XML yields no
            // table, Tables[0] throws.
            return ds.Tables[0].Copy();
        }
    }
}
