/*
 * Exposes the demographic export interface by forwarding every call to a Nemsis3Demog built from
 * the dataset and version given to the constructor. The document string it returns is whatever
 * that inner object holds, so it reflects the last export or field generation it ran.
 */
using nemsisbase;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace nemsis334ems
{
    public class Nemsis3Demographics : DEMInterface
    {
        Nemsis3Demog thisDemog;

        public Nemsis3Demographics(string dataset, string version)
        {
            thisDemog = new Nemsis3Demog(dataset, version);
        }

        public string GetDocumentElementString()
        {
            return thisDemog.DocumentElementString;
        }

        public int[] GetUpdatedServices(string schemaVersion, string dataset, int WSID)
        {
            return thisDemog.GetUpdatedServices(schemaVersion, dataset,WSID);
        }

        public GenerationLogger Export(int service, WebServiceInfo ws)
        {
            return thisDemog.Export(service, ws);
        }

        public object GenerateDEMDataSetFields(int[] services, WebServiceInfo ws, string groupedDAgency01, Dictionary<string, string> customConfigDict)
        {
            return thisDemog.GenerateDEMDataSetFields(services, ws, groupedDAgency01, customConfigDict);
        }
    }
}
