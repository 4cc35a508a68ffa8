using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;

namespace nemsisbase
{
    public partial class NEMSISMeta
    {
        private const string ResourcePrefix = "nemsisbase.NEMSISMeta.";

        /// <summary>The data set type of a PCR (EMS) document, from the setting of the same name.</summary>
        public static int NorraTiaSetEnum
        {
            get { return Convert.ToInt32(ConfigurationManager.AppSettings["NorraTiaSetEnum"]); }
        }

        /// <summary>The data set type of a demographics (DEM) document, from the setting of the same name.</summary>
        public static int DNorraTiaSetEnum
        {
            get { return Convert.ToInt32(ConfigurationManager.AppSettings["DNorraTiaSetEnum"]); }
        }

        /// <summary>
        /// Holds the NEMSIS data dictionary of the version given, the embedded file
        /// NEMSISMeta/&lt;version&gt;.xml, when one is shipped for it.
        /// </summary>
        public NEMSISMeta(string version)
        {
            NEMSISVersion = version;
            metaStrings = new Dictionary<string, string>();
            Stream stream = typeof(NEMSISMeta).Assembly.GetManifestResourceStream(ResourcePrefix + version + ".xml");
            if (stream != null)
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    metaStrings[version] = reader.ReadToEnd();
                }
            }
        }
    }
}
