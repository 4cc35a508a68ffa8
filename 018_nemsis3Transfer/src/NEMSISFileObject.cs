/*
 * Gathers XML documents, each with its file size, and pairs of integer IDs, and holds one
 * composite element that can be read back as markup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Data.SqlClient;

namespace nemsis3Transfer
{
	public class NEMSISFileObject
	{
		Dictionary<int, int> records;

		List<NEMSISXMLObject> xdocs;

		public NEMSISXMLObject[] DATA { get { return xdocs.ToArray(); } }

		public Dictionary<int, int> RECORDS{ get { return records; } }

		XmlElement compositeDoc;

		public XmlElement CompositeDoc { get { return compositeDoc; } set { compositeDoc = value; } }

		/// <summary>
		/// CompositeDoc must be set first, or reading this throws.
		/// </summary>
		public string CompositeDocString { get { return compositeDoc.OuterXml; } }

		public NEMSISFileObject()
		{
			xdocs = new List<NEMSISXMLObject>();
			records = new Dictionary<int, int>();
		}

		public void AddIDs(object id, object prid)
		{
			// Throws on a repeated id; a null id or prid converts to 0.
			records.Add(Convert.ToInt32(id), Convert.ToInt32(prid));
		}

		public void AddDocument(XDocument doc, long fileSize)
		{
			xdocs.Add(new NEMSISXMLObject(doc, fileSize));
		}
	}
}
