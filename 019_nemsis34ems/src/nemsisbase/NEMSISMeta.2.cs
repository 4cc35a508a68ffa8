using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;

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
        /// Holds the NEMSIS data dictionary of every version shipped (the embedded files
        /// NEMSISMeta/&lt;version&gt;.xml) and picks the one of version.
        /// </summary>
        public NEMSISMeta(string version)
        {
            NEMSISVersion = version;
            metaStrings = new Dictionary<string, string>();
            Assembly assembly = typeof(NEMSISMeta).Assembly;
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.StartsWith(ResourcePrefix) && name.EndsWith(".xml"))
                {
                    using (StreamReader reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                    {
                        metaStrings[name.Substring(ResourcePrefix.Length, name.Length - ResourcePrefix.Length - 4)] = reader.ReadToEnd();
                    }
                }
            }
        }
    }
}
