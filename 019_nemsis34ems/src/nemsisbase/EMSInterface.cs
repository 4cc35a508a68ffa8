/*
 * Declares chart exporters keyed by an int prid; NorraTiaSetCustom takes a caller-supplied
 * IevteZaDB, and GenerateNorraTiaSetFields returns an object callers must cast.
 */
using System.CodeDom;
using System.Data.Common;
using System.Xml.Serialization;
using nemsisbase;
using System.Xml.Schema;

namespace nemsisbase
{
    public interface EMSInterface
    {
        GenerationLogger NorraTiaSet(int prid);
        GenerationLogger NorraTiaSetCustom(int prid, IevteZaDB customDB);
        string GetDocumentElementString();
        object GenerateNorraTiaSetFields(int prid);
    }
}
