using System.Collections.Generic;
using nemsisbase;

namespace nemsis34ems
{
    /// <summary>
    /// The 3.4 demographic export behind DEMInterface: every call is forwarded to the Nemsis3Demog
    /// built from the data set and version given here.
    /// </summary>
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
            return thisDemog.GetUpdatedServices(schemaVersion, dataset, WSID);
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
