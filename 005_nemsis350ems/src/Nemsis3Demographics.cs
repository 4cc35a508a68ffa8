using System;
using System.Xml.Serialization;
using nemsisbase;
using System.Collections.Generic;

namespace nemsis350ems
{
    /// <summary>
    /// Thin wrapper that forwards every demographic call to a Nemsis3Demog instance built in the
    /// constructor.
    /// </summary>
    public class Nemsis3Demographics : DEMInterface
    {
        Nemsis3Demog thisDemog;

        public Nemsis3Demographics(string dataset, string version)
        {
            thisDemog = new Nemsis3Demog(dataset, version);
        }

        /// <summary>
        /// Overload that hands an injected IevteZaDB to Nemsis3Demog, note the argument order
        /// differs from the call it makes.
        /// </summary>
        public Nemsis3Demographics(string dataset, string version, IevteZaDB _mockEvteZaDB)
        {
            thisDemog = new Nemsis3Demog(dataset, _mockEvteZaDB, version);
        }

        public string GetDocumentElementString()
        {
            return thisDemog.DocumentElementString;
        }

        //get all of the affected services for updating.
        public int[] GetUpdatedServices(string schemaVersion, string dataset, int WSID)
        {
            return thisDemog.GetUpdatedServices(schemaVersion, dataset, WSID);
        }

        /// <summary>
        /// fire this function to create a demographic data set
        /// </summary>
        /// <param name="service">the service to export</param>
        /// <param name="ws">the web service info</param>
        /// <returns></returns>
        public GenerationLogger Export(int service, WebServiceInfo ws)
        {
            return thisDemog.Export(service, ws);
        }

        //use for demingrouping
        public Object GenerateDEMDataSetFields(int[] services, WebServiceInfo ws, string groupedDAgency01, Dictionary<string, string> customConfigDict)
        {
            return thisDemog.GenerateDEMDataSetFields(services, ws, groupedDAgency01, customConfigDict);
        }
    }
}
