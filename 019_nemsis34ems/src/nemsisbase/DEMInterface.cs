/*
 * Declares the contract for demographic exporters: export one service through a WebServiceInfo,
 * return the document element string, list updated service IDs, and build data-set fields for
 * several services as an untyped object.
 */
using System.CodeDom;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;
using nemsisbase;
using System.Xml.Schema;

namespace nemsisbase
{
    public interface DEMInterface
    {
        GenerationLogger Export(int serviceid, WebServiceInfo ws);
        string GetDocumentElementString();
        int[] GetUpdatedServices(string schemaVersion, string dataset, int WSID);
        object GenerateDEMDataSetFields(int[] services, WebServiceInfo ws, string groupedDAgency01, Dictionary<string, string> customConfigDict);
    }
}
