/*
 * Exports one patient care record as an EMS XML document and saves it through the database. An
 * entry point sets up the database handle, registers the state's element attributes, and builds a
 * header holding the demographic group and a single patient care report. The dataset is then
 * serialized to XML, empty elements are either marked nil or removed, and the text is saved with
 * its metadata. The fields db, ds, currentHeader and DocumentElementString are shared between
 * these steps, so SetStateElements must run before GenerateNorraTiaSet, and
 * GenerateDocumentElement relies on ds already being filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.IO;
using System.Xml.Serialization;
using nemsisbase;
using System.Reflection;
using System.Data;
using System.Diagnostics;

namespace nemsis350ems
{
    public class Nemsis3 : EMSInterface
    {
        /// <summary>
        /// getter for NEMSISDataset
        /// </summary>
        public string NEMSISDataSet { get { return nemsisDataset; } }
        /// <summary>
        /// Database handle used by every step, set by NorraTiaSet, NorraTiaSetCustom or the
        /// five-argument constructor; methods called while it is null fail on their first database
        /// call.
        /// </summary>
        private IevteZaDB db;
        private NorraTiaSetHeader currentHeader;
        /// <summary>
        /// Dataset that gets serialized; each public entry point replaces it with a new instance
        /// before generating.
        /// </summary>
        private NorraTiaSet ds;
        private string nemsisDataset;
        private string exportVersion;
        private int exportUserID;
        /// <summary>
        /// Holds the last generated XML text, or null when serialization failed.
        /// </summary>
        public string DocumentElementString;

        public string GetDocumentElementString()
        {
            return DocumentElementString;
        }

        /// <summary>
        /// When requestSchema equals this value, NV elements get no xsi:nil and elements carrying
        /// any of the three not-value codes below are removed instead.
        /// </summary>
        static int PARTIAL = 461;
        public static String NOTRECORDED = "7701003";
        public static String NOTAPPLICABLE = "7701001";
        public static String NOTREPORTING = "7701005";
        public static String UNABLE_TO_COMPLETE = "8801023";
        public static String REFUSED = "8801019";
        /// <summary>
        /// Kept unless a constructor taking schemaRequest overrides it.
        /// </summary>
        private Int32 requestSchema = 61;

        public Nemsis3()
        {
            // This constructor leaves db unset, so only the entry points that assign db can be
            // used with it.
            this.nemsisDataset = "US";//default dataset.
            this.exportVersion = "3.5.0";
            this.exportUserID = -1;
        }

        public Nemsis3(string dataset, string version, Int32 userID, Boolean suppressHPI = false)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
        }
        public Nemsis3(string dataset, string version, Int32 userID, Int32 schemaRequest)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
            requestSchema = schemaRequest;
        }

        public Nemsis3(string dataset, string version, Int32 userID, Int32 schemaRequest, IevteZaDB _mockEvteZaDB)
        {
            nemsisDataset = dataset;
            exportVersion = version;
            exportUserID = userID;
            requestSchema = schemaRequest;
            db = _mockEvteZaDB;
        }

        /// <summary>
        /// fire this function for NorraTiaset  
        /// Writes to DB upon completion.
        /// </summary>
        /// <param name="prid">the record to export</param>
        /// <returns></returns>
        public GenerationLogger NorraTiaSet(Int32 prid)
        {
            ds = new NorraTiaSet();
            // tempDB and db are the same instance, so the using block disposes the object that the
            // finally block already disposed.
            using (IevteZaDB tempDB = db = new evteZaDB(exportVersion))
            {
                try
                {
                    // State element attributes are registered first so the report built in
                    // GenerateNorraTiaSet can see them.
                    SetStateElements(nemsisDataset);
                    GenerateNorraTiaSet(prid);
                }
                catch (Exception e)
                {
                    db.LogSystemError(e.Message + " " + e.StackTrace, prid);//logging the e.Message seems redundant, however in certain server configurations the full stack trace is ommited in the inner exception
                    // The detailed system error is logged separately from this generic message
                    // meant for the user.
                    db.LogError("We are sorry. A system error occurred. We have been notified, please contact support for additional assistance.");
                }
                finally
                {
                    db.CloseConnection();
                    db.Dispose();
                }
                // Returns the logger holding any errors logged above, whether generation succeeded
                // or not.
                return db.GetLogger();
            }
        }

        /// <summary>
        /// fire this function for NorraTiaset  
        /// Writes to DB upon completion.
        /// </summary>
        /// <param name="prid">the record to export</param>
        /// <param name="customDb">the database to use</param>
        /// <returns></returns>
        public GenerationLogger NorraTiaSetCustom(Int32 prid, IevteZaDB customDb)
        {
            ds = new NorraTiaSet();
            // Same flow as NorraTiaSet but with a caller-supplied database, which is closed and
            // disposed at the end, so the caller cannot reuse it afterward.
            using (IevteZaDB tempDB = db = customDb)
            {
                try
                {
                    SetStateElements(nemsisDataset);
                    GenerateNorraTiaSet(prid);
                }
                catch (Exception e)
                {
                    db.LogSystemError(e.Message + " " + e.StackTrace, prid);//logging the e.Message seems redundant, however in certain server configurations the full stack trace is ommited in the inner exception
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

        public Guid GetGuid(int prid, string dataset)
        {
            return db.GetGuidByPRIDDS(prid, nemsisDataset);
        }

        /// <summary>
        /// generates the string from the DataSet object
        /// </summary>
        /// <returns>string</returns>
        public string GenerateDocumentElement(ref XmlNameTable nameTable)
        {
            XmlDocument doc = new XmlDocument();
            // Serializes into a string and reloads it as an XmlDocument so XPath queries can add
            // attributes below.
            using (StringWriter sww = new StringWriter())
            using (XmlWriter writer = XmlWriter.Create(sww))
            {
                XmlSerializer xsSubmit = new XmlSerializer(typeof(NorraTiaSet));
                try
                {
                    xsSubmit.Serialize(writer, ds);
                    doc.LoadXml(sww.ToString());
                }
                catch (InvalidOperationException e)
                {
                    // On a serialization failure, the inner message is logged and null is
                    // returned, which makes GenerateNorraTiaSet skip saving.
                    db.LogError(e.InnerException.Message);
                    return null;
                }
            }
            XmlNodeList nodes = doc.SelectNodes("//*[@NV]");
            if (requestSchema != PARTIAL)
            {
                // For every request except PARTIAL, a blank element with an NV attribute is marked
                // nil, e.g. <x NV="7701003"></x> becomes <x NV="7701003" xsi:nil="true"/>.
                foreach (XmlNode nilNode in nodes)
                {
                    //add nils for upgraded requests
                    if (nilNode.InnerText == null
                        || String.IsNullOrWhiteSpace(nilNode.InnerText))
                    {
                        XmlAttribute nil = doc.CreateAttribute("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance");
                        nil.Value = "true";
                        nilNode.Attributes.Append(nil);
                    }
                }
            }
            // Blank PN elements are marked nil for every request schema, PARTIAL included.
            nodes = doc.SelectNodes("//*[@PN]");
            foreach (XmlNode nilNode in nodes)
            {
                //add nils for upgraded requests
                if (nilNode.InnerText == null
                    || String.IsNullOrWhiteSpace(nilNode.InnerText))
                {
                    XmlAttribute nil = doc.CreateAttribute("xsi", "nil", "http://www.w3.org/2001/XMLSchema-instance");
                    nil.Value = "true";
                    nilNode.Attributes.Append(nil);
                }
            }

            // Reparsed as an XDocument so the LINQ removals below can run.
            XDocument xDocument = XDocument.Parse(doc.OuterXml);

            // Drops blank leaf elements without attributes; elements marked nil above survive
            // because they now carry attributes.
            xDocument.Descendants().Where(e => (e.IsEmpty || string.IsNullOrWhiteSpace(e.Value)) && (!e.HasAttributes) && (!e.HasElements)).Remove();

            if (requestSchema == PARTIAL)
            {
                // Removes any element whose NV is one of the three not-value codes, even when it
                // has other attributes or text.
                xDocument.Descendants().Where(e => e.HasAttributes && e.Attribute("NV") != null).Where(e => e.Attribute("NV").Value.Equals(NOTRECORDED) || e.Attribute("NV").Value.Equals(NOTREPORTING) || e.Attribute("NV").Value.Equals(NOTAPPLICABLE)).Remove();
            }

            //for national exports we do not want to export fields not defined in the national schema.
            if (db.QueryDataSetMeta(nemsisDataset, "EXPORT_NATIONAL_ONLY").Equals("1"))
            {
                // Each pass removes leaves missing from the national set, and a parent whose
                // children were all removed becomes a leaf for the next pass, so up to five levels
                // are pruned.
                for (int o = 0; o < 5; o++)
                {
                    xDocument.Descendants().Where(x => !(db.NEMSISDataSetContains(x.Name.LocalName, false)) && !x.HasElements).Remove();
                }
            }
            string ans = xDocument.ToString();

            // The name table handed back comes from the XmlDocument, not the XDocument.
            nameTable = doc.NameTable;
            return ans;
        }

        /// <summary>
        /// creates the dataset  
        /// Writes to DB upon completion.
        /// </summary>
        /// <param name="prid">the record to export</param>
        /// <returns></returns>
        private void GenerateNorraTiaSet(Int32 prid)
        {
            List<NorraTiaSetHeader> theHeaders = new List<NorraTiaSetHeader>();
            System.Xml.XmlNameTable nameTable = null;
            currentHeader = new NorraTiaSetHeader();
            // DemographicGroup leaves dAgency02 null when no state settings row exists, which the
            // check below catches.
            currentHeader.DemographicGroup = DemographicGroup(nemsisDataset, prid.ToString());
            if (currentHeader.DemographicGroup.dAgency02 == null || String.IsNullOrWhiteSpace(currentHeader.DemographicGroup.dAgency02.Value))
            {
                db.LogError("Agency has not set an Agency Number/State ID in their configuration for dataset " + nemsisDataset);
                // Returns without saving or setting DocumentElementString; the caller still
                // returns the logger containing this error.
                return;
            }
            string agNum = currentHeader.DemographicGroup.dAgency02.Value.ToString();

            var pcr = new NorraTiaSetHeaderPatientCareReport();
            // The executing assembly's version is passed along as the custom configuration schema
            // version.
            string customConfigSchemaVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            //add in the PCR
            var evtezapcr = new evteZaPCR(pcr, prid, nemsisDataset, exportVersion, db, customConfigSchemaVersion, agNum, requestSchema);
            // The evteZaPCR constructor fills pcr; its custom configuration is copied onto the
            // header.
            currentHeader.eCustomConfiguration = evtezapcr.eCustomConfiguration;
            currentHeader.PatientCareReport = new[] { pcr };
            theHeaders.Add(currentHeader);//only 1 header for EMS
            //only create a new dataset is its null
            if (ds == null)
            {
                ds = new NorraTiaSet();
            }
            // The header list is placed on ds, replacing any earlier header.
            ds.Header = theHeaders.ToArray();
            // A null result means serialization failed, and saving is skipped.
            DocumentElementString = GenerateDocumentElement(ref nameTable);
            if (DocumentElementString != null)
            {
                //save the file
                Dictionary<string, string> metaVars = new Dictionary<string, string>();

                // Metadata saved alongside the file, keyed by these names.
                metaVars["DATASET"] = nemsisDataset;
                metaVars["NEMSIS_VERSION"] = exportVersion;
                metaVars["AGENCY_NUMBER"] = agNum;
                metaVars["USER_ID"] = exportUserID.ToString();
                metaVars["SERVICE_ID"] = db.GetValue("PR_MAIN.SERVICE_ID");
                XmlNamespaceManager xnm = new XmlNamespaceManager(nameTable);
                xnm.AddNamespace("ab", "http://www.nemsis.org");
                // Saves the XML as an EMS file tied to this single record.
                db.SaveFile(WEBSERVICEID.EMS, DocumentElementString, new int[] { prid }, metaVars);
                evtezapcr = null;
            }
        }

        private NorraTiaSetHeaderDemographicGroup DemographicGroup(string dataset, string prid)
        {
            // Only the first row of the state settings is read; with no rows, the group is
            // returned with every field unset.
            NorraTiaSetHeaderDemographicGroup ab = new NorraTiaSetHeaderDemographicGroup();
            using (DataTable dtrunstate = db.QueryStateSettings(dataset, prid))
            {
                if (dtrunstate.Rows.Count > 0)
                {
                    // GENERAL_STATE_ID is the default for dAgency.01. With the flag set to "1" and
                    // a dataset such as "CA", RUN_STATE_ID is used instead, while "US..." datasets
                    // keep GENERAL_STATE_ID. The flag check expects a dataset at least two
                    // characters long for Substring.
                    ab.dAgency01 = db.Format("dAgency.01", dtrunstate.Rows[0]["GENERAL_STATE_ID"].ToString());
                    if (dtrunstate.Rows[0]["dagency01_as_dagency02"].ToString().Equals("1") && !dataset.Substring(0, 2).Equals("US"))
                    {
                        ab.dAgency01 = db.Format("dAgency.01", dtrunstate.Rows[0]["RUN_STATE_ID"].ToString());
                    }
                    // ET3 always uses RUN_STATE_ID for dAgency.01, whatever the flag.
                    if (dataset.Equals("ET3")) {
                        ab.dAgency01 = db.Format("dAgency.01", dtrunstate.Rows[0]["RUN_STATE_ID"].ToString());
                    }
                    ab.dAgency02 = new NorraTiaSetHeaderDemographicGroupDAgency02();
                    // dAgency.02 always comes from RUN_STATE_ID, so it matches dAgency.01 whenever
                    // either override applies.
                    ab.dAgency02.Value = db.Format("dAgency.02", dtrunstate.Rows[0]["RUN_STATE_ID"].ToString());
                    ab.dAgency04 = new NorraTiaSetHeaderDemographicGroupDAgency04();
                    ab.dAgency04.Value = dtrunstate.Rows[0]["STATEFIPS"].ToString();
                }
            }
            return ab;
        }


        private void SetStateElements(String dataset)
        {
            // Registers the state's NorraTiaSet element attributes before the PCR is built, so
            // generation can see them.
            foreach (DataRow dr in db.QueryStateElements(dataset, "NorraTiaSet").Rows)
            {
                // Each row registers one element number together with its attribute string.
                db.AddElementToDataDictionary(dr["ELEMENTNUMBER"].ToString(), dr["ELEM_ATTRIBUTES"].ToString());
            }
        }

        private bool dsContains(String field)
        {
            //override the default internal dsContains from the interface.  Base req. will skip the db check. 
            //but here we want it to get the axml from the correct dataset regardless of the report configuration.
            bool ans = false;
            // Passes true here, whereas the national-only pruning in GenerateDocumentElement
            // passes false.
            if (db.NEMSISDataSetContains(field, true)) { ans = true; }
            return ans;
        }

        //debugging only
        private void DebugStopWatch(Stopwatch stopWatch)
        {
            // Get the elapsed time as a TimeSpan value.
            TimeSpan ts = stopWatch.Elapsed;

            // Format and display the TimeSpan value.
            string elapsedTime = String.Format("{0:00}:{1:00}:{2:00}.{3:00}",
                ts.Hours, ts.Minutes, ts.Seconds,
                ts.Milliseconds / 10);
            // Prints hours:minutes:seconds.hundredths, e.g. 1.234 seconds as 00:00:01.23.
            Console.WriteLine("RunTime " + elapsedTime);
        }

        /// <summary>
        /// used for custom incidents only
        /// </summary>
        object EMSInterface.GenerateNorraTiaSetFields(int prid)
        {
            // Unlike the public entry points, this neither catches exceptions nor creates or
            // disposes db, so db must already be set. It also reuses the existing ds, with its
            // header replaced.
            GenerateNorraTiaSet(prid);
            return ds;
        }
    }
}
