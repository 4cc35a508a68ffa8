/*
 * Builds one EMS data set for a single patient care report and saves it as an XML string through
 * the database object. A public run creates a fresh set, loads state element rows into it, then
 * builds one header holding the agency demographic group and one patient care report. The set is
 * serialized to XML, elements with no attributes, no child elements and no text are stripped, and
 * NV or PN elements with no text are marked xsi:nil. The XML is then saved with file metadata. The
 * fields db, ds, currentHeader and DocumentElementString carry state between these steps, so state
 * elements must be set on the new set before generation runs.
 */
using System;
using nemsisbase;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using System.Reflection;
using System.IO;
using System.Collections.Generic;

namespace nemsis334ems
{
    /// <summary>
    /// Builds one NorraTia set document for a single patient care report, post-processes the XML,
    /// and hands it to the database layer for saving.
    /// </summary>
    public class Nemsis3 : EMSInterface
    {
        /// <summary>
        /// Assigned at the start of each public run; GetGuid and the interface method use whatever
        /// database object was last assigned.
        /// </summary>
        private IevteZaDB db;
        /// <summary>
        /// Recreated at the start of each public run, so state elements and headers from an earlier
        /// run are not carried into the next one.
        /// </summary>
        private NorraTiaSet ds;
        private NorraTiaSetHeader currentHeader;
        private string nemsisDataset;
        private string exportVersion;
        private int exportUserID;

        /// <summary>
        /// Holds the post-processed XML from the last generation, or null when serialization
        /// failed.
        /// </summary>
        public string DocumentElementString;

        public string NEMSISDataSet
        {
            get
            {
                return nemsisDataset;
            }
        }

        public string GetDocumentElementString()
        {
            return DocumentElementString;
        }

        /// <summary>
        /// Defaults to the "US" dataset and version 3.3.4; the user ID of -1 is written to the
        /// USER_ID file info as "-1".
        /// </summary>
        public Nemsis3()
        {
            nemsisDataset = "US";
            exportVersion = "3.3.4";
            exportUserID = -1;
        }

        public Nemsis3(string dataset, string version, int userID, bool suppressHPI)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
        }

        public Nemsis3(string dataset, string version, int userID)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
        }

        /// <summary>
        /// Any exception from state element loading or generation is logged twice against prid:
        /// once with its message and stack trace, and once with a generic message for the user. The
        /// logger is returned either way.
        /// </summary>
        public GenerationLogger NorraTiaSet(int prid)
        {
            ds = new NorraTiaSet();
            using (db = new evteZaDB(exportVersion))
            {
                try
                {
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
                    db.Dispose();
                }
                return db.GetLogger();
            }
        }

        /// <summary>
        /// Same flow as NorraTiaSet, but the caller-supplied database object is disposed here, so it
        /// cannot be reused afterwards.
        /// </summary>
        public GenerationLogger NorraTiaSetCustom(int prid, IevteZaDB customDb)
        {
            ds = new NorraTiaSet();
            using (db = customDb)
            {
                try
                {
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
                    db.Dispose();
                }
                return db.GetLogger();
            }
        }

        /// <summary>
        /// Looks up the GUID for prid using the instance's dataset field; db must already have been
        /// assigned by a run.
        /// </summary>
        public Guid GetGuid(int prid, string dataset)
        {
            return db.GetGuidByPRIDDS(prid, nemsisDataset);
        }

        /// <summary>
        /// Returns null after logging the inner exception message if the serializer throws
        /// InvalidOperationException. On success it passes the document's name table back through
        /// nameTable, so the caller can build a namespace manager over the same names.
        /// </summary>
        public string GenerateDocumentElement(ref XmlNameTable nameTable)
        {
            XmlDocument doc = new XmlDocument();
            using (StringWriter stringWriter = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(stringWriter))
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(NorraTiaSet));
                    try
                    {
                        serializer.Serialize(xmlWriter, ds);
                        doc.LoadXml(stringWriter.ToString());
                    }
                    catch (InvalidOperationException ex)
                    {
                        db.LogError(ex.InnerException.Message);
                        return null;
                    }
                }
            }

            // Matches elements that have no attributes, no child elements, and either no text or
            // empty text, and detaches each one from its parent.
            foreach (XmlNode emptyNode in doc.SelectNodes("//*[count(@*) = 0 and count(child::*) = 0 and (text()='' or not(text()))]"))
            {
                emptyNode.ParentNode.RemoveChild(emptyNode);
            }

            // Elements carrying an NV attribute are kept by the previous pass because they have an
            // attribute; when their text is empty or whitespace they get xsi:nil="true", so the
            // empty value is flagged as nil.
            foreach (XmlNode nvNode in doc.SelectNodes("//*[@NV]"))
            {
                if (nvNode.InnerText == null || string.IsNullOrWhiteSpace(nvNode.InnerText))
                {
                    XmlAttribute nilAttribute = doc.CreateAttribute("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance");
                    nilAttribute.Value = "true";
                    nvNode.Attributes.Append(nilAttribute);
                }
            }

            // Elements carrying a PN attribute follow the same rule as NV elements.
            foreach (XmlNode pnNode in doc.SelectNodes("//*[@PN]"))
            {
                if (pnNode.InnerText == null || string.IsNullOrWhiteSpace(pnNode.InnerText))
                {
                    XmlAttribute nilAttribute = doc.CreateAttribute("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance");
                    nilAttribute.Value = "true";
                    pnNode.Attributes.Append(nilAttribute);
                }
            }

            nameTable = doc.NameTable;
            return doc.OuterXml;
        }

        /// <summary>
        /// When the agency number is missing, an error is logged and generation stops before
        /// anything is serialized or saved.
        /// </summary>
        private void GenerateNorraTiaSet(int prid)
        {
            List<NorraTiaSetHeader> headers = new List<NorraTiaSetHeader>();
            XmlNameTable nameTable = null;

            currentHeader = new NorraTiaSetHeader();
            currentHeader.DemographicGroup = DemographicGroup(nemsisDataset, prid.ToString());

            // dAgency02 is null when no state settings row was found, and blank when RUN_STATE_ID
            // formats to whitespace.
            if (currentHeader.DemographicGroup.dAgency02 == null || string.IsNullOrWhiteSpace(currentHeader.DemographicGroup.dAgency02.Value))
            {
                db.LogError("Agency has not set an Agency Number/State ID in their configuration for dataset " + nemsisDataset);
                return;
            }

            string agencyNumber = currentHeader.DemographicGroup.dAgency02.Value.ToString();
            NorraTiaSetHeaderPatientCareReport pcr = new NorraTiaSetHeaderPatientCareReport();
            string assemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            // The constructor fills pcr for prid; its custom configuration is then copied onto the
            // header. The assembly version is passed in along with the other export settings.
            evteZaPCR chartsPcr = new evteZaPCR(pcr, prid, nemsisDataset, exportVersion, db, assemblyVersion, agencyNumber, 61);

            currentHeader.eCustomConfiguration = chartsPcr.eCustomConfiguration;
            currentHeader.PatientCareReport = new NorraTiaSetHeaderPatientCareReport[] { pcr };
            headers.Add(currentHeader);
            // The set always ends up with exactly one header containing exactly one patient care
            // report.
            ds.Header = headers.ToArray();

            DocumentElementString = GenerateDocumentElement(ref nameTable);
            // A null string means serialization failed and was already logged, so nothing is
            // saved.
            if (DocumentElementString != null)
            {
                Dictionary<string, string> fileInfo = new Dictionary<string, string>();
                fileInfo["DATASET"] = nemsisDataset;
                fileInfo["NEMSIS_VERSION"] = exportVersion;
                fileInfo["AGENCY_NUMBER"] = agencyNumber;
                fileInfo["USER_ID"] = exportUserID.ToString();
                // SERVICE_ID is read from the database object by the field name
                // "PR_MAIN.SERVICE_ID".
                fileInfo["SERVICE_ID"] = db.GetValue("PR_MAIN.SERVICE_ID");

                XmlNamespaceManager namespaceManager = new XmlNamespaceManager(nameTable);
                namespaceManager.AddNamespace("ab", "http://www.nemsis.org");

                // The file is saved with an array holding only this prid.
                db.SaveFile(WEBSERVICEID.EMS, DocumentElementString, new int[] { prid }, fileInfo, false);
            }
        }

        /// <summary>
        /// Only the first settings row is read; with no rows the group comes back with dAgency01,
        /// dAgency02 and dAgency04 all unset.
        /// </summary>
        private NorraTiaSetHeaderDemographicGroup DemographicGroup(string dataset, string prid)
        {
            NorraTiaSetHeaderDemographicGroup group = new NorraTiaSetHeaderDemographicGroup();
            using (DataTable settings = db.QueryStateSettings(dataset, prid, 0))
            {
                if (settings.Rows.Count > 0)
                {
                    DataRow row = settings.Rows[0];
                    group.dAgency01 = db.Format("dAgency.01", row["GENERAL_STATE_ID"].ToString());
                    // dAgency01 normally comes from GENERAL_STATE_ID. When the flag column holds
                    // "1" or the dataset is "ET3", it is replaced with RUN_STATE_ID, making it
                    // match dAgency02.
                    if (row["dagency01_as_dagency02"].ToString().Equals("1") || dataset.Equals("ET3"))
                    {
                        group.dAgency01 = db.Format("dAgency.01", row["RUN_STATE_ID"].ToString());
                    }

                    group.dAgency02 = new NorraTiaSetHeaderDemographicGroupDAgency02();
                    group.dAgency02.Value = db.Format("dAgency.02", row["RUN_STATE_ID"].ToString());

                    group.dAgency04 = new NorraTiaSetHeaderDemographicGroupDAgency04();
                    group.dAgency04.Value = row["STATEFIPS"].ToString();
                }
            }
            return group;
        }

        /// <summary>
        /// Every row is registered in the data dictionary whatever the dataset. Rows are only
        /// collected for eState when the dataset's first two characters are "US", and a dataset
        /// shorter than two characters makes Substring throw.
        /// </summary>
        private void SetStateElements(string dataset)
        {
            List<eStateEState01> stateElements = new List<eStateEState01>();
            foreach (DataRow row in db.QueryStateElements(dataset, "NorraTiaSet").Rows)
            {
                eStateEState01 element = new eStateEState01();
                element.Value = row["ELEMENTNUMBER"].ToString();
                db.AddElementToDataDictionary(row["ELEMENTNUMBER"].ToString(), row["ELEM_ATTRIBUTES"].ToString());

                // TIMESTAMPSpecified controls whether the serializer writes TIMESTAMP; it is set
                // only when the TS_MODIFIED column exists and holds a non-empty value.
                if (row.Table.Columns.Contains("TS_MODIFIED") && !string.IsNullOrEmpty(row["TS_MODIFIED"].ToString()))
                {
                    element.TIMESTAMPSpecified = true;
                    element.TIMESTAMP = db.StandardTime(row["TS_MODIFIED"].ToString());
                }
                else
                {
                    element.TIMESTAMPSpecified = false;
                }

                if (dataset.Substring(0, 2).Equals("US"))
                {
                    stateElements.Add(element);
                }
            }

            // eState is assigned only when rows were collected and the dataset definition includes
            // eState.01; otherwise it stays unset on the fresh set.
            if (stateElements.Count > 0 && dsContains("eState.01"))
            {
                ds.eState = stateElements.ToArray();
            }
        }

        /// <summary>
        /// Used for custom incidents: builds the set for one report with the db already assigned,
        /// opening and closing nothing.
        /// </summary>
        object EMSInterface.GenerateNorraTiaSetFields(int prid)
        {
            // Does not reset ds or load state elements, and has no try block, so exceptions reach
            // the caller.
            GenerateNorraTiaSet(prid);
            return ds;
        }

        /// <summary>
        /// Reports whether the database object says the dataset includes the field, passing true as
        /// the second argument.
        /// </summary>
        private bool dsContains(string field)
        {
            bool contains = false;
            if (db.NEMSISDataSetContains(field, true))
            {
                contains = true;
            }
            return contains;
        }
    }
}
