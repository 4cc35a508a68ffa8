using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using nemsisbase;

namespace nemsis34ems
{
    /// <summary>
    /// 3.4 export of one patient care report: builds the NorraTiaSet document through evteZaPCR,
    /// post-processes the XML and hands it to the database layer for saving.
    /// </summary>
    public class Nemsis3 : EMSInterface
    {
        private IevteZaDB db;
        private NorraTiaSet ds;
        private NorraTiaSetHeader currentHeader;
        private string nemsisDataset;
        private string exportVersion;
        private int exportUserID;
        private int requestSchema = 61;

        public string DocumentElementString;

        public Nemsis3(string dataset, string version, int userID, int schemaRequest)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
            requestSchema = schemaRequest;
        }

        public string GetDocumentElementString()
        {
            return DocumentElementString;
        }

        /// <summary>
        /// Errors are logged rather than thrown: the returned logger tells whether a file was saved.
        /// </summary>
        public GenerationLogger NorraTiaSet(int prid)
        {
            return NorraTiaSetCustom(prid, new evteZaDB(exportVersion));
        }

        /// <summary>
        /// The database object handed in is disposed here, so it cannot be reused afterwards.
        /// </summary>
        public GenerationLogger NorraTiaSetCustom(int prid, IevteZaDB customDb)
        {
            ds = new NorraTiaSet();
            using (db = customDb)
            {
                try
                {
                    // State elements go first: they register data dictionary entries that
                    // formatting during generation relies on.
                    SetStateElements(nemsisDataset);
                    GenerateNorraTiaSet(prid);
                }
                catch (Exception ex)
                {
                    db.LogSystemError(ex.Message + " " + ex.StackTrace, prid);
                    db.LogError("We are sorry. A system error occurred. We have been notified, please contact support for additional assistance.");
                }
                finally
                {
                    db.CloseConnection();
                }
                return db.GetLogger();
            }
        }

        /// <summary>
        /// Used for custom incidents: builds the document with the db already set, opening and
        /// closing nothing.
        /// </summary>
        object EMSInterface.GenerateNorraTiaSetFields(int prid)
        {
            GenerateNorraTiaSet(prid);
            return ds;
        }

        /// <summary>
        /// Returns null when serialization fails; the failure is logged.
        /// </summary>
        public string GenerateDocumentElement(ref XmlNameTable nameTable)
        {
            XmlDocument doc = new XmlDocument();
            using (StringWriter stringWriter = new StringWriter())
            using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter))
            {
                try
                {
                    new XmlSerializer(typeof(NorraTiaSet)).Serialize(xmlWriter, ds);
                    doc.LoadXml(stringWriter.ToString());
                }
                catch (InvalidOperationException ex)
                {
                    db.LogError((ex.InnerException ?? ex).Message);
                    return null;
                }
            }

            // Leaf elements with no attributes and no text are dropped (one level per pass).
            foreach (XmlNode emptyNode in doc.SelectNodes("//*[count(@*) = 0 and count(child::*) = 0 and (text()='' or not(text()))]"))
            {
                emptyNode.ParentNode.RemoveChild(emptyNode);
            }

            // Blank elements carrying an NV or PN attribute are marked xsi:nil="true".
            foreach (XmlNode nilNode in doc.SelectNodes("//*[@NV or @PN]"))
            {
                if (string.IsNullOrWhiteSpace(nilNode.InnerText) && nilNode.Attributes["nil", "http://www.w3.org/2001/XMLSchema-instance"] == null)
                {
                    XmlAttribute nilAttribute = doc.CreateAttribute("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance");
                    nilAttribute.Value = "true";
                    nilNode.Attributes.Append(nilAttribute);
                }
            }

            nameTable = doc.NameTable;
            return doc.OuterXml;
        }

        private void GenerateNorraTiaSet(int prid)
        {
            XmlNameTable nameTable = null;
            currentHeader = new NorraTiaSetHeader();
            currentHeader.DemographicGroup = DemographicGroup(nemsisDataset, prid.ToString());

            // Without dAgency.02 nothing is generated or saved; only an error is logged.
            if (currentHeader.DemographicGroup.dAgency02 == null || string.IsNullOrWhiteSpace(currentHeader.DemographicGroup.dAgency02.Value))
            {
                db.LogError("Agency has not set an Agency Number/State ID in their configuration for dataset " + nemsisDataset);
                return;
            }

            string agencyNumber = currentHeader.DemographicGroup.dAgency02.Value;
            NorraTiaSetHeaderPatientCareReport pcr = new NorraTiaSetHeaderPatientCareReport();
            string assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The report object fills pcr in place.
            evteZaPCR chartsPcr = new evteZaPCR(pcr, prid, nemsisDataset, exportVersion, db, assemblyVersion, agencyNumber, requestSchema);

            currentHeader.eCustomConfiguration = chartsPcr.eCustomConfiguration;
            currentHeader.PatientCareReport = new NorraTiaSetHeaderPatientCareReport[] { pcr };
            ds.Header = new NorraTiaSetHeader[] { currentHeader };

            DocumentElementString = GenerateDocumentElement(ref nameTable);
            // A null document means serialization failed and was logged: nothing is saved.
            if (DocumentElementString != null)
            {
                Dictionary<string, string> fileInfo = new Dictionary<string, string>();
                fileInfo["DATASET"] = nemsisDataset;
                fileInfo["NEMSIS_VERSION"] = exportVersion;
                fileInfo["AGENCY_NUMBER"] = agencyNumber;
                fileInfo["USER_ID"] = exportUserID.ToString();
                fileInfo["SERVICE_ID"] = db.GetValue("PR_MAIN.SERVICE_ID");
                db.SaveFile(WEBSERVICEID.EMS, DocumentElementString, new int[] { prid }, fileInfo, false);
            }
        }

        /// <summary>
        /// Only the first settings row is used; with no rows dAgency.02 stays null, which stops the
        /// export.
        /// </summary>
        private NorraTiaSetHeaderDemographicGroup DemographicGroup(string dataset, string prid)
        {
            NorraTiaSetHeaderDemographicGroup group = new NorraTiaSetHeaderDemographicGroup();
            DataTable settings = db.QueryStateSettings(dataset, prid, 0);
            if (settings.Rows.Count > 0)
            {
                DataRow row = settings.Rows[0];
                group.dAgency01 = db.Format("dAgency.01", row["GENERAL_STATE_ID"].ToString());
                // For ET3, or when the flag column is "1", dAgency.01 takes the run state ID.
                if (row["DAGENCY01_AS_DAGENCY02"].ToString().Equals("1") || dataset.Equals("ET3"))
                {
                    group.dAgency01 = db.Format("dAgency.01", row["RUN_STATE_ID"].ToString());
                }
                group.dAgency02 = new NorraTiaSetHeaderDemographicGroupDAgency02();
                group.dAgency02.Value = db.Format("dAgency.02", row["RUN_STATE_ID"].ToString());
                group.dAgency04 = new NorraTiaSetHeaderDemographicGroupDAgency04();
                group.dAgency04.Value = row["STATEFIPS"].ToString();
            }
            return group;
        }

        private void SetStateElements(string dataset)
        {
            List<eStateEState01> stateElements = new List<eStateEState01>();
            // Every row goes into the data dictionary; only US data sets also send it as eState.
            foreach (DataRow row in db.QueryStateElements(dataset, "NorraTiaSet").Rows)
            {
                db.AddElementToDataDictionary(row["ELEMENTNUMBER"].ToString(), row["ELEM_ATTRIBUTES"].ToString());
                eStateEState01 element = new eStateEState01();
                element.Value = row["ELEMENTNUMBER"].ToString();
                if (row.Table.Columns.Contains("TS_MODIFIED") && !string.IsNullOrEmpty(row["TS_MODIFIED"].ToString()))
                {
                    element.TIMESTAMP = db.StandardTime(row["TS_MODIFIED"].ToString());
                }
                if (dataset.StartsWith("US"))
                {
                    stateElements.Add(element);
                }
            }
            if (stateElements.Count > 0 && db.NEMSISDataSetContains("eState.01", true))
            {
                ds.eState = stateElements.ToArray();
            }
        }
    }
}
