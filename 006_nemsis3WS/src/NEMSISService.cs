/*
 * Builds NEMSIS 3 XML for single charts (keyed by PRID) and for demographic datasets (keyed by
 * service ID), validates it and sends it to a configured web service when asked. Each submit path
 * picks an exporter by schema version string and builds a NEMSISResults that carries a log and a
 * LocalReportDocument. It then checks access through WebServiceInfo, runs XSD and then schematron
 * validation unless field mode skips them, and sends the payload through
 * SendDataToNEMSISWebService. ProcessWebServiceReportResults copies the server's reply into the
 * report, and Transfer.InsertTransferLogAndUpdateStatus records the attempt. The serviceParams
 * field is the only instance state, and SubmitDataNoTransferParams and ExportBulk are the methods
 * that touch it. Other public methods cover status lookup, bulk export to a saved file, state
 * backfill and notification email.
 */
using System;
using System.Collections.Generic;
using nemsisbase;
using nemsis3Transfer;
using System.Xml;
using System.Configuration;
using System.Net.Mail;
using Schematron;
using System.IO;
using System.Text;
using System.Runtime.Serialization.Json;
using TorriDex = nemsis3Transfer.TorriDex;

namespace nemsis3WS
{
    public class NEMSISService : INEMSISService
    {
        /// <summary>
        /// Shared across calls on one instance: SubmitDataNoTransferParams replaces it and
        /// ExportBulk hands it to the export logger, so ExportBulk sees whatever the last such
        /// submit stored, or an empty dictionary if none ran.
        /// </summary>
        private Dictionary<string, string> serviceParams = new Dictionary<string, string>();

        /// <summary>
        /// Exports one service's demographic dataset, validates it and, when WSID is positive,
        /// submits it. Returns the report XML, or "1" when the report is empty. Validation runs
        /// only if export logged no errors, and sending needs both XSD and schematron to pass. The
        /// transfer log is written on every path except an access failure, which returns before
        /// export.
        /// </summary>
        public string SubmitDemogToNEMSIS(string schemaVersion, int serviceid, string dataset, int WSID, int userID)
        {
            string requestType = "SubmitData";
            DEMInterface demsExporter;
            // Any version other than "3.3.4" and "3.5.0", including unknown strings, falls through
            // to the nemsis34ems exporter.
            if (schemaVersion.Equals("3.3.4"))
            {
                demsExporter = new nemsis334ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            else if (schemaVersion.Equals("3.5.0"))
            {
                demsExporter = new nemsis350ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            else
            {
                demsExporter = new nemsis34ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            // Only the connection string of this connection is used afterwards; WebServiceInfo and
            // Transfer each receive it as text.
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            WebServiceInfo ws = new WebServiceInfo(WSID, ec.Connection.ConnectionString, true);

            // The results object starts with its own report; its Log is replaced by the exporter's
            // log below.
            NEMSISResults returnResults = new NEMSISResults(dataset, schemaVersion);
            // A WSID of zero or below skips the access check, so a run with no web service still
            // exports and validates. On a mismatch the method returns before export, and no
            // transfer log row is written.
            if (WSID > 0 && !ws.VerifyAccess("SERVICEID", serviceid))
            {
                returnResults.ReportDocument.AddGenerationEntry(serviceid.ToString(), LocalReportDocument.ERROR, "Service ID provided does not match web service definition");
                if (!returnResults.ReportDocument.IsEmpty)
                    return returnResults.ReportDocument.XmlToString;
                else
                    return "1";
            }

            // Export fills the exporter's document and returns the log whose HasErrors gates every
            // later step.
            returnResults.Log = demsExporter.Export(serviceid, ws);

            NEMSISXMLDocument doc = new NEMSISXMLDocument(dataset, NEMSISMeta.DNorraTiaSetEnum, demsExporter.GetDocumentElementString(), serviceid, schemaVersion); //throws exception on failed data validation

            if (!returnResults.Log.HasErrors)
            {
                // ValidateXSD replaces the report created by the NEMSISResults constructor, so any
                // entry added to the report before this point on this path would be lost.
                returnResults.ReportDocument = doc.ValidateXSD();

                if (returnResults.ReportDocument.ValidationPassed)
                {
                    // Adds its findings to the report whose SchematronPassed is read on the next
                    // line.
                    ValidateSchematron(doc, returnResults);
                    if (returnResults.ReportDocument.SchematronPassed)
                    {
                        // The payload is a fresh XmlDocument parsed from the exporter's string,
                        // not doc, so the sent XML is separate from the document used for
                        // validation.
                        nemsis3Transfer.NEMSISv3WS.DataPayload dp = new nemsis3Transfer.NEMSISv3WS.DataPayload();
                        XmlDocument norraTiaSetXml = new XmlDocument();
                        string dnorraTiaSetString = demsExporter.GetDocumentElementString();
                        norraTiaSetXml.LoadXml(dnorraTiaSetString);
                        dp.payloadOfXmlElement = norraTiaSetXml.DocumentElement;
                        // With WSID 0 the data is validated and logged but never sent.
                        if (WSID > 0)
                        {
                            SendDataToNEMSISWebService(returnResults, requestType, ws, dp, REQUESTDATASCHEMA.DEMDATASET, schemaVersion);
                            // Report processing reads the status and data report that the send
                            // stored on returnResults, so it has to follow the send.
                            ProcessWebServiceReportResults(returnResults, requestType, WSID, serviceid.ToString());
                        }
                    }
                }
            }

            // Runs before the log insert and before the IsEmpty check, so export log messages can
            // appear both in the stored row and in the returned XML.
            returnResults.TransferLogToReport(serviceid.ToString());
            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, 200);
            // The PRID argument is null because this row is keyed by service ID; chart submissions
            // pass the PRID and a null service ID instead.
            t.InsertTransferLogAndUpdateStatus(returnResults, requestType, null, serviceid, dataset, REQUESTDATASCHEMA.DEMDATASET, userID);
            doc.Delete();
            if (!returnResults.ReportDocument.IsEmpty)
                return returnResults.ReportDocument.XmlToString;
            else
                return "1";
        }

        /// <summary>
        /// Same pipeline as SubmitDemogToNEMSIS, but returns a plain message rather than report
        /// XML; an empty string means no step set a skip or failure reason. Export errors skip
        /// validation and sending, and so do warnings when abortSubmissionOnWarnings is true. Each
        /// later failure point sets its own message, and the log is still written.
        /// </summary>
        public string SubmitDemogToNemsisBasedOnThreshold(string schemaVersion, int serviceid, string dataset, int WSID, int userID, bool abortSubmissionOnWarnings = false)
        {
            String errMsg = string.Empty;
            string requestType = "SubmitData";
            DEMInterface demsExporter;
            if (schemaVersion.Equals("3.3.4"))
            {
                demsExporter = new nemsis334ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            else if (schemaVersion.Equals("3.5.0"))
            {
                demsExporter = new nemsis350ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            else
            {
                demsExporter = new nemsis34ems.Nemsis3Demographics(dataset, schemaVersion);
            }
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            WebServiceInfo ws = new WebServiceInfo(WSID, ec.Connection.ConnectionString, true);

            NEMSISResults returnResults = new NEMSISResults(dataset, schemaVersion);
            // An access failure here still returns report XML or "1", not a message, unlike every
            // other outcome of this method.
            if (WSID > 0 && !ws.VerifyAccess("SERVICEID", serviceid))
            {
                returnResults.ReportDocument.AddGenerationEntry(serviceid.ToString(), LocalReportDocument.ERROR, "Service ID provided does not match web service definition");
                if (!returnResults.ReportDocument.IsEmpty)
                    return returnResults.ReportDocument.XmlToString;
                else
                    return "1";
            }

            returnResults.Log = demsExporter.Export(serviceid, ws);

            NEMSISXMLDocument doc = new NEMSISXMLDocument(dataset, NEMSISMeta.DNorraTiaSetEnum, demsExporter.GetDocumentElementString(), serviceid, schemaVersion); //throws exception on failed data validation
            // Example: with abortSubmissionOnWarnings false, a log that has warnings but no errors
            // goes on to validation; with it true, the same log stops with the warnings message.
            if (returnResults.Log.HasErrors)
            {
                errMsg = "XML Generated with error(s), submission skipped. Check in UI for more details.";
            }
            else if (abortSubmissionOnWarnings && returnResults.Log.HasWarnings)
            {
                errMsg = "Error Threshold set to Warnings and XML Generated with warning(s), thus submission is skipped. Check in UI for more details.";
            }
            else
            {
                returnResults.ReportDocument = doc.ValidateXSD();

                if (returnResults.ReportDocument.ValidationPassed)
                {
                    ValidateSchematron(doc, returnResults);
                    if (returnResults.ReportDocument.SchematronPassed)
                    {
                        nemsis3Transfer.NEMSISv3WS.DataPayload dp = new nemsis3Transfer.NEMSISv3WS.DataPayload();
                        XmlDocument norraTiaSetXml = new XmlDocument();
                        string dnorraTiaSetString = demsExporter.GetDocumentElementString();
                        norraTiaSetXml.LoadXml(dnorraTiaSetString);
                        dp.payloadOfXmlElement = norraTiaSetXml.DocumentElement;
                        // With WSID 0 and both validations passing, errMsg stays empty even though
                        // nothing was sent.
                        if (WSID > 0)
                        {
                            SendDataToNEMSISWebService(returnResults, requestType, ws, dp, REQUESTDATASCHEMA.DEMDATASET, schemaVersion);
                            ProcessWebServiceReportResults(returnResults, requestType, WSID, serviceid.ToString());
                            // Checked after report processing, which logs a rejection (status -1)
                            // as an error.
                            if (returnResults.Log.HasErrors)
                            {
                                errMsg = "Submission failed. Try manual submission.";
                            }
                        }
                    }
                    else
                    {
                        errMsg = "Schematron validation failed. Check in UI for more details.";
                    }
                }
                else
                {
                    errMsg = "XSD validation failed. Check in UI more details.";
                }
            }
            returnResults.TransferLogToReport(serviceid.ToString());

            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, 200);
            t.InsertTransferLogAndUpdateStatus(returnResults, requestType, null, serviceid, dataset, REQUESTDATASCHEMA.DEMDATASET, userID);
            doc.Delete();
            return errMsg;
        }

        /// <summary>
        /// Normal chart submission: validation runs, and the payload is sent only when the report
        /// says schematron passed.
        /// </summary>
        public string SubmitDataToNEMSIS(string schemaVersion, int prid, string dataset, int WSID, int userID)
        {
            return ProcessNEMSISGenerateRequest(schemaVersion, prid, dataset, WSID, userID, TRANSFERFLAG.NORMAL);
        }

        /// <summary>
        /// Uses FORCETRANSFER with inField true: XSD and schematron are skipped, the report starts
        /// empty and the payload is sent regardless. For datasets other than TELEH, the field
        /// schema value is sent.
        /// </summary>
        public string SubmitDataNoValidate(string schemaVersion, int prid, string dataset, int WSID, int userID)
        {
            return ProcessNEMSISGenerateRequest(schemaVersion, prid, dataset, WSID, userID, TRANSFERFLAG.FORCETRANSFER, true);
        }

        /// <summary>
        /// Stores the parameters on the instance before generating, so a later ExportBulk on this
        /// instance uses them; the generate step itself does not read them.
        /// </summary>
        public string SubmitDataNoTransferParams(string schemaVersion, int prid, string dataset, int WSID, int userID, Dictionary<string, string> _serviceParams)
        {
            this.serviceParams = _serviceParams;
            return ProcessNEMSISGenerateRequest(schemaVersion, prid, dataset, WSID, userID, TRANSFERFLAG.DO_NOT_TRANSFER);
        }
        
        /// <summary>
        /// Validates and logs but never sends, because DO_NOT_TRANSFER satisfies neither branch of
        /// the send condition.
        /// </summary>
        public string SubmitDataNoTransfer(string schemaVersion, int prid, string dataset, int WSID, int userID)
        {
            return ProcessNEMSISGenerateRequest(schemaVersion, prid, dataset, WSID, userID, TRANSFERFLAG.DO_NOT_TRANSFER);
        }

        /// <summary>
        /// The caller chooses the flag; inField stays false, so validation is not skipped.
        /// </summary>
        public string SubmitDataToWebService(string schemaVersion, int prid, string dataset, int WSID, int userID, TRANSFERFLAG transferFlag)
        {
            return ProcessNEMSISGenerateRequest(schemaVersion, prid, dataset, WSID, userID, transferFlag);
        }

        /// <summary>
        /// Looks up the state of one earlier request handle by passing a one-entry map from handle
        /// to service ID. An exception is logged through LogErrorWS and the method returns an empty
        /// string, which is also what it returns if the lookup never assigns a result.
        /// </summary>
        public string RetrieveStatus(string requestHandle, int serviceID, int WSID, int userID)
        {
            String returnString = "";
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, 1);
            try
            {
                Dictionary<string, int> rhList = new Dictionary<string, int>();
                rhList.Add(requestHandle, serviceID);
                WebServiceInfo ws = new WebServiceInfo(WSID, ec.Connection.ConnectionString, true);
                returnString = t.RetreiveStatus(rhList, ws, REQUESTDATASCHEMA.DEMDATASET);
            }
            catch (Exception ex)
            {
                t.LogErrorWS(WSID, ex, ec.Connection.ConnectionString);
            }
            return returnString;
        }

        /// <summary>
        /// Core of every chart submission: exports the chart, checks access and URL, validates
        /// unless inField, sends according to transferFlag and records the outcome. Unlike the
        /// demographic paths, export runs before the access check. Generation, validation and
        /// sending sit in a try block, so an exception becomes an error entry instead of escaping.
        /// The log is written on every path past the two early returns.
        /// </summary>
        public string ProcessNEMSISGenerateRequest(string schemaVersion, int prid, string dataset, int WSID, int userID, TRANSFERFLAG transferFlag, bool inField = false)
        {
            string requestType = "SubmitData";
            NEMSISResults returnResults = new NEMSISResults(dataset, schemaVersion);
            NEMSISXMLDocument doc;
            REQUESTDATASCHEMA schema = REQUESTDATASCHEMA.NORRATIASET;
            // TELEH keeps NORRATIASET even in field mode. Example: inField true with dataset
            // "TELEH" sends NORRATIASET, while any other dataset sends NORRATIASET_FIELD.
            if (inField && !dataset.Equals("TELEH"))
            {
                schema = REQUESTDATASCHEMA.NORRATIASET_FIELD;
            }
            EMSInterface emsExporter;
            if (schemaVersion.Equals("3.3.4"))
            {
                emsExporter = new nemsis334ems.Nemsis3(dataset, schemaVersion, userID);
            }
            else if (schemaVersion.Equals("3.5.0"))
            {
                // The 3.5.0 and nemsis34ems exporters take the schema as its integer value; the
                // 3.3.4 exporter is built without it.
                int value = (int)schema;
                emsExporter = new nemsis350ems.Nemsis3(dataset, schemaVersion, userID, value);
            }
            else
            {
                int value = (int)schema;
                emsExporter = new nemsis34ems.Nemsis3(dataset, schemaVersion, userID, value);
            }
            // Export runs before the connection and access check, so the chart is read even when
            // the access check below then rejects the request.
            returnResults.Log = emsExporter.NorraTiaSet(prid);
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            WebServiceInfo ws = new WebServiceInfo(WSID, ec.Connection.ConnectionString, true);

            // A failed access check returns here, after export but before any log row is written.
            if (WSID > 0 && !ws.VerifyAccess("PRID", prid))
            {
                returnResults.ReportDocument.AddGenerationEntry(prid.ToString(), LocalReportDocument.ERROR, "The Service ID of the Chart(PRID) does not match web service definition");
                if (!returnResults.ReportDocument.IsEmpty)
                    return returnResults.ReportDocument.XmlToString;
                else
                    return "1";
            }
            // An empty or whitespace URL passes this check; only a non-blank URL that URLValid
            // rejects stops the request, before validation and before any logging.
            if (!String.IsNullOrWhiteSpace(ws.URL) && !ws.URLValid)
            {
                returnResults.ReportDocument.AddGenerationEntry(prid.ToString(), LocalReportDocument.ERROR, "The webservice named " + ws.Name + " has an invalid URL: " + ws.URL);
                if (!returnResults.ReportDocument.IsEmpty)
                    return returnResults.ReportDocument.XmlToString;
                else
                    return "1";
            }

            try
            {
                // When export logged errors, doc is never built, nothing is validated or sent, and
                // the log is still written below.
                if (!returnResults.Log.HasErrors)
                {
                    string norraTiaSetString = emsExporter.GetDocumentElementString();
                    doc = new NEMSISXMLDocument(dataset, NEMSISMeta.NorraTiaSetEnum, norraTiaSetString, prid, schemaVersion);
                    // Attachment elements are removed before XSD and schematron validation, so
                    // what is validated matches the tree in doc, not the raw norraTiaSetString,
                    // which still holds them.
                    RemoveAttachmentNodes(doc);

                    if (!inField)
                    {
                        returnResults.ReportDocument = doc.ValidateXSD();
                    }
                    else
                    {
                        // Field mode gets an empty report with no XSD results. In
                        // SubmitDataNoValidate, the only shown caller that sets inField, the flag
                        // is FORCETRANSFER, so sending does not depend on this report.
                        returnResults.ReportDocument = new LocalReportDocument();
                    }

                    if (returnResults.ReportDocument.ValidationPassed && !inField)
                    {
                        ValidateSchematron(doc, returnResults);
                    }
                    // Send rule: FORCETRANSFER always sends, NORMAL sends only when the report
                    // says schematron passed, and DO_NOT_TRANSFER or any other flag does not send.
                    if (transferFlag.Equals(TRANSFERFLAG.FORCETRANSFER) || (transferFlag.Equals(TRANSFERFLAG.NORMAL) && returnResults.ReportDocument.SchematronPassed))
                    {
                        nemsis3Transfer.NEMSISv3WS.DataPayload dp = new nemsis3Transfer.NEMSISv3WS.DataPayload();
                        XmlDocument norraTiaSetXml = new XmlDocument();
                        // The payload comes from the raw string, not doc, so the removals made
                        // before validation do not reach the server.
                        norraTiaSetXml.LoadXml(norraTiaSetString);
                        dp.payloadOfXmlElement = norraTiaSetXml.DocumentElement;
                        SendDataToNEMSISWebService(returnResults, requestType, ws, dp, schema, schemaVersion);
                        ProcessWebServiceReportResults(returnResults, requestType, WSID, prid.ToString());
                    }
                    doc.Delete();
                }
            }
            catch (Exception ex)
            {
                // The full exception text from ToString, stack trace included, goes into the
                // report under the PRID; logging and the return below still run.
                returnResults.ReportDocument.AddGenerationEntry(prid.ToString(), LocalReportDocument.ERROR, "Exception: " + ex);
            }
            returnResults.TransferLogToReport(prid.ToString());

            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, 200);

            // Chart rows pass the PRID and a null service ID, and record the schema chosen above,
            // field or not.
            t.InsertTransferLogAndUpdateStatus(returnResults, requestType, prid, null, dataset, schema, userID);
            if (!returnResults.ReportDocument.IsEmpty)
                return returnResults.ReportDocument.XmlToString;
            else
                return "1";
        }

        /// <summary>
        /// Removes Elements demanded by EMS main site that are not compatible with Cross Compatible versions
        /// </summary>
        /// <param name="doc"></param>
        private void RemoveAttachmentNodes(NEMSISXMLDocument doc)
        {
            // Each loop re-runs the XPath after every removal, so every match anywhere in the tree
            // is removed; local-name() matches regardless of namespace prefix. Example: three
            // eOther.11 elements take three removals and one final lookup that returns null.
            while (doc.SelectSingleNode("//*[local-name()='eOther.11']") != null)
            {
                XmlNode esituation10override = doc.SelectSingleNode("//*[local-name()='eOther.11']");
                esituation10override.ParentNode.RemoveChild(esituation10override);
            }
            // Same pattern for eDevice.05; the four names are handled independently, so the order
            // of the loops does not change the result.
            while (doc.SelectSingleNode("//*[local-name()='eDevice.05']") != null)
            {
                XmlNode esituation10override = doc.SelectSingleNode("//*[local-name()='eDevice.05']");
                esituation10override.ParentNode.RemoveChild(esituation10override);
            }
            while (doc.SelectSingleNode("//*[local-name()='eLabs.08']") != null)
            {
                XmlNode esituation10override = doc.SelectSingleNode("//*[local-name()='eLabs.08']");
                esituation10override.ParentNode.RemoveChild(esituation10override);
            }
            while (doc.SelectSingleNode("//*[local-name()='eOther.18']") != null)
            {
                XmlNode esituation10override = doc.SelectSingleNode("//*[local-name()='eOther.18']");
                esituation10override.ParentNode.RemoveChild(esituation10override);
            }

        }

        /// <summary>
        /// Splits a comma-separated list of web service IDs and runs a state submission for each in
        /// list order, returning an empty string. Example: "12,15" builds two WebServiceInfo
        /// objects and calls SubmitToState twice, each with a null service list and PRID 0. A
        /// non-numeric entry makes Convert.ToInt32 throw and stops the remaining IDs.
        /// </summary>
        public string BackFillState(string WSIDs, string dateFrom, string dateTo, int exported, int maxRecords)
        {
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, maxRecords);
            string[] WSIDArray = WSIDs.Split(',');
            foreach (string wsid in WSIDArray)
            {
                WebServiceInfo ws = new WebServiceInfo(Convert.ToInt32(wsid), ec.Connection.ConnectionString, true);
                t.SubmitToState(ws, null, dateFrom, dateTo, 0, exported, nemsis3Transfer.STATEFILEMODE.WEBSERVICE);
            }
            return "";
        }

        /// <summary>
        /// Collects a service's composite XML over a date range and saves it as one file through
        /// the evteZa export logger, returning the file ID or an error text. changeValues carries
        /// the export metadata plus one entry per record. That entry is keyed by the record's PRID
        /// as text and holds its paired value, so a PRID such as 1042 cannot collide with the fixed
        /// upper-case keys.
        /// </summary>
        public string ExportBulk(int serviceID, string agency_number, string exportUserID, string dateFrom, string dateTo, string dataset, string version, int exported = 0, int maxRecords = 0, string baseId = "", string unitId = "", string outcome = "")
        {

            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, maxRecords);
            NEMSISFileObject ds = t.GetXMLByService(serviceID, dataset, dateFrom, dateTo, version, exported, baseId, unitId, outcome);

            IevteZaDB emsExportLogger = new evteZaDB();
            emsExportLogger.ServiceParams(serviceParams);

            Dictionary<string, string> changeValues = new Dictionary<string, string>();
            changeValues["DATASET"] = dataset;
            changeValues["NEMSIS_VERSION"] = version;
            changeValues["AGENCY_NUMBER"] = agency_number;
            changeValues["USER_ID"] = exportUserID;
            changeValues["SERVICE_ID"] = serviceID.ToString();
            List<int> PRIDs = new List<int>();
            // An empty result returns before the logger saves anything, so no file is created and
            // no email is sent.
            if (ds.RECORDS.Count == 0)
            {
                return "No records Found.";
            }
            else
            {
                foreach (KeyValuePair<int, int> record in ds.RECORDS)
                {
                    PRIDs.Add(record.Key);
                    changeValues[record.Key.ToString()] = record.Value.ToString();
                }
            }

            // A file ID of zero or below counts as failure, and the logger's XML is then
            // serialized into a notification email.
            int fileID = emsExportLogger.SaveFile(WEBSERVICEID.EMS, ds.CompositeDocString, PRIDs.ToArray(), changeValues, true);
            if (fileID <= 0)
            {
                StringBuilder sb = new StringBuilder();
                string log = "";
                // The writer is flushed before the builder is read, because XmlWriter buffers
                // output and the string could otherwise be incomplete.
                using (StringWriter sw = new StringWriter(sb))
                using (XmlWriter xw = XmlWriter.Create(sw))
                {
                    emsExportLogger.GetLogger().Xml.WriteTo(xw);
                    xw.Flush();
                    log = sw.GetStringBuilder().ToString();
                }
                Email("Problem Saving Manually Exported File. DBLogger XML: " + log + "File ID: " + fileID.ToString(), "", "exports@mail.example");
                return "Error Code 0 - Problem exporting. Please contact evteZa. You may also try with different criteria";
            }
            else
            {
                return fileID.ToString();
            }

        }

        /// <summary>
        /// Runs one state submission for a single web service and returns an empty string. The
        /// start date passed comes from the service's FromDate, and the mode passed is WEBSERVICE.
        /// </summary>
        public string SubmitToState(int WSID, string serviceIDs, string dateFrom, string dateTo, int PRID, int exported, STATEFILEMODE fileMode)
        {
            ChartsConnection ec = new ChartsConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString);
            nemsis3Transfer.Transfer t = new nemsis3Transfer.Transfer(ec.Connection.ConnectionString, 200);
            WebServiceInfo ws = new WebServiceInfo(Convert.ToInt32(WSID), ec.Connection.ConnectionString, true);
            t.SubmitToState(ws, serviceIDs, ws.FromDate, dateTo, PRID, exported, nemsis3Transfer.STATEFILEMODE.WEBSERVICE);
            return "";
        }


        /// <summary>
        /// Sends the payload through the generated TorriDex client, configured by the
        /// WSHttpBinding_NemsisWsPortType endpoint name. Its report is converted into the
        /// NEMSISv3WS type so UpdateReport can take it. On failure the captured request has the
        /// password masked, and request and response are emailed; no log entry is added and
        /// UpdateReport is not called on that path.
        /// </summary>
        private void SendDataToKern(NEMSISResults resultSet, string requestType, WebServiceInfo ws, nemsis3Transfer.NEMSISv3WS.DataPayload submitPayload, REQUESTDATASCHEMA dataSchema, string schemaVersion)
        {

            nemsis3Transfer.NEMSISv3WS.SubmitDataReport report = new nemsis3Transfer.NEMSISv3WS.SubmitDataReport();
            string requestHandle;
            int value = (int)dataSchema;

            TorriDex.DataPayload _submitPayload = new TorriDex.DataPayload();
            _submitPayload.payloadOfXmlElement = submitPayload.payloadOfXmlElement;
            TorriDex.SubmitDataReport kernReport = new TorriDex.SubmitDataReport();
            using (TorriDex.NemsisWsPortTypeClient port = new TorriDex.NemsisWsPortTypeClient("WSHttpBinding_NemsisWsPortType"))
            {
                InspectorBehavior behavior = new InspectorBehavior();
                port.Endpoint.Behaviors.Add(behavior);

                string returnString = "";
                try
                {
                    // Set before the call, so it stays true even when the call throws.
                    resultSet.AttemptedTransfer = true;
                    returnString = port.SubmitData(ws.UserName, ws.Password, ws.Organization, ref requestType, _submitPayload, value.ToString(), schemaVersion, "", out requestHandle, out kernReport);
                    // DeepClone round-trips through JSON, so the copy holds only what the two
                    // report types share by member name.
                    report = DeepClone<TorriDex.SubmitDataReport, nemsis3Transfer.NEMSISv3WS.SubmitDataReport>(kernReport);
                    resultSet.UpdateReport(report, returnString, requestHandle);

                }
                catch (Exception e)
                {
                    string sentString = behavior.LastRequestXML;
                    if (!string.IsNullOrEmpty(sentString) && !string.IsNullOrEmpty(ws.Password))
                    {
                        // Replace swaps every occurrence of the password text in the captured
                        // request for asterisks before the request goes into the email.
                        sentString = sentString.Replace(ws.Password, "********");
                    }
                    string receivedString = behavior.LastResponseXML;
                    report.serverErrorReport.serverErrorMessage = e.Message;
                    this.Email("Request: " + sentString + "<BR>Response: " + receivedString + "<BR>Error: " + e.Message, "", "exports@mail.example");
                }
            }
        }

        /// <summary>
        /// Chooses one of four transports: the TorriDex client for CA_PICO with abbreviation CA-KE,
        /// the EMSPIC port with basic-auth headers for datasets in the EMSPIC list, a hand-built
        /// SOAP request when the dataset is TX or SchemaLocation is positive, or the standard
        /// generated port. Results go through resultSet.UpdateReport. Exceptions become error
        /// entries on resultSet.Log, which later checks of HasErrors then see.
        /// </summary>
        private void SendDataToNEMSISWebService(NEMSISResults resultSet, string requestType, WebServiceInfo ws, nemsis3Transfer.NEMSISv3WS.DataPayload submitPayload, REQUESTDATASCHEMA dataSchema, string schemaVersion)
        {
            nemsis3Transfer.NEMSISv3WS.SubmitDataReport report = new nemsis3Transfer.NEMSISv3WS.SubmitDataReport();
            string requestHandle = null;
            int value = (int)dataSchema;

            int vendor = ws.Vendor;
            // TorriDex on the CA_PICO vendor uses its own generated client and is routed away
            // before any other handling.
            if (vendor.Equals((int)VENDOR.CA_PICO) && ws.Abbreviation.Equals("CA-KE"))
            {
                SendDataToKern(resultSet, requestType, ws, submitPayload, dataSchema, schemaVersion);
                return;
            }

            // Only "NC" uses the EMSPIC port; ProcessWebServiceReportResults builds the same list
            // to skip schematron reports, so the two lists need to hold the same datasets.
            List<string> EMSPIC = new List<string> { "NC" };
            // ServicePointManager.SecurityProtocol is process-wide, so this limits every later
            // outgoing connection in the process to TLS 1.2 or 1.3, not just this port.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12 | System.Net.SecurityProtocolType.Tls13;
            // Both clients point at ws.URL and differ only in the endpoint configuration name they
            // are built from.
            using (nemsis3Transfer.NEMSISv3WS.NemsisWsPortTypeClient port = new nemsis3Transfer.NEMSISv3WS.NemsisWsPortTypeClient("NemsisWsPort", ws.URL))
            {
                using (nemsis3Transfer.NEMSISv3WS.NemsisWsPortTypeClient EMSPICport = new nemsis3Transfer.NEMSISv3WS.NemsisWsPortTypeClient("EMSPICWsPort", ws.URL))
                {
                    if (EMSPIC.Contains(ws.Dataset))
                    {
                        EMSPICport.ClientCredentials.UserName.UserName = ws.UserName;
                        EMSPICport.ClientCredentials.UserName.Password = ws.Password;
                        EMSPICport.Endpoint.Behaviors.Add(new BasicAuthHeaderBehavior(ws.UserName, ws.Password));
                    }
                    // Captures raw request and response XML on the standard port for the error
                    // path below.
                    InspectorBehavior behavior = new InspectorBehavior();
                    port.Endpoint.Behaviors.Add(behavior);

                    string returnString = "";
                    // Passed to ParseSubmitDataResponse as the element name and namespace to read
                    // from the response of a hand-built request.
                    string corruptedSubmitDataResponseName = "SubmitDataResponse";
                    string corruptedSubmitDataResponseNamespace = "http://ws.nemsis.org/";
                    try
                    {
                        if (EMSPIC.Contains(ws.Dataset))
                        {
                            resultSet.AttemptedTransfer = true;
                            returnString = EMSPICport.SubmitData(ws.UserName, ws.Password, ws.Organization, ref requestType, submitPayload, value.ToString(), ws.Version, "", out requestHandle, out report);
                        }
                        else
                        {
                            // Example: dataset "TX" with SchemaLocation 0 still takes the
                            // hand-built path, and so does any dataset with SchemaLocation 1 or 2.
                            if (ws.Dataset.Equals("TX") || ws.SchemaLocation > 0)
                            {
                                // Services such as Texas need the schema location set in the payload of a hand-built SOAP request
                                string soapRequestXML = "";
                                // TELEH on the CA_LACO vendor takes the on-demand builder, ahead
                                // of the namespace builder used for SchemaLocation 2.
                                if (ws.Dataset.Equals("TELEH") && ws.Vendor == (int)VENDOR.CA_LACO)
                                {
                                    soapRequestXML = NEMSISSoapHelper.CreateOnDemandSubmitRequest(
                                        ws.Dataset, 
                                        ws.UserName, 
                                        ws.Password, 
                                        ws.Organization, 
                                        ws.Version, 
                                        submitPayload.payloadOfXmlElement, 
                                        value);
                                }
                                else if (ws.SchemaLocation == 2) {
                                    soapRequestXML = NEMSISSoapHelper.CreateNamespaceSubmitRequest(
                                        ws.Dataset,
                                        ws.UserName,
                                        ws.Password,
                                        ws.Organization,
                                        ws.Version,
                                        submitPayload.payloadOfXmlElement,
                                        value);
                                }
                                else
                                {
                                    soapRequestXML = NEMSISSoapHelper.CreateSubmitRequest(
                                        ws.Dataset, 
                                        ws.UserName, 
                                        ws.Password, 
                                        ws.Organization, 
                                        ws.Version, 
                                        submitPayload.payloadOfXmlElement, 
                                        value);
                                }
                                
                                // TX gets its own schema location; other services get the standard
                                // one only when their version is not 3.3.4. Example:
                                // SchemaLocation 1 with version 3.3.4 sends the request as built.
                                if (ws.Dataset.Equals("TX"))
                                {
                                    soapRequestXML = nemsis3Transfer.Transfer.SetTexasSchemaLocation(soapRequestXML.ToString(), value);
                                }
                                else if (!ws.Version.Equals("3.3.4") && ws.SchemaLocation > 0)
                                {
                                    soapRequestXML = nemsis3Transfer.Transfer.SetStandardSchemaLocation(soapRequestXML, value, ws.Version);
                                }
                                string soapResponseXML = NEMSISSoapHelper.SendRequest(ws.URL, soapRequestXML, "http://ws.nemsis.org/SubmitData");
                                // Set only after SendRequest returns, so on this path an exception
                                // while sending leaves AttemptedTransfer unchanged, unlike the
                                // generated-port paths.
                                resultSet.AttemptedTransfer = true;
                                // requestType, requestHandle and report go by ref, so the parser
                                // fills the same variables that the generated ports fill through
                                // ref and out.
                                returnString = NEMSISSoapHelper.ParseSubmitDataResponse(soapResponseXML, ref requestType, ref requestHandle, ref report, corruptedSubmitDataResponseName, corruptedSubmitDataResponseNamespace);
                            }
                            else
                            {
                                resultSet.AttemptedTransfer = true;
                                returnString = port.SubmitData(ws.UserName, ws.Password, ws.Organization, ref requestType, submitPayload, value.ToString(), schemaVersion, "", out requestHandle, out report);
                            }
                        }
                        // ProcessWebServiceReportResults, called after this method, reads
                        // StatusCode, RequestHandle and DataReport from this same result set.
                        resultSet.UpdateReport(report, returnString, requestHandle);
                    }
                    catch (Exception e)
                    {
                        // The two placeholders are filled with the service ID and dataset.
                        // Example: ID 7, dataset "NC" and message "timeout" give "7, NC Exception:
                        // timeout".
                        string error = "{0}, {1} Exception: " + e.Message;
                        string detailMessage = String.Format(error, ws.ID.ToString(), ws.Dataset.ToString());
                        resultSet.Log.Error(detailMessage);
                        string sentString = behavior.LastRequestXML;
                        string receivedString = behavior.LastResponseXML;
                        if (!string.IsNullOrEmpty(receivedString))
                        {
                            report.serverErrorReport.serverErrorMessage = e.Message;
                            detailMessage += "Request: " + sentString + "<BR>Response: " + receivedString + "<BR>Error: " + e.Message;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Very cheap and easy way to deep clone an object
        /// </summary>
        /// <typeparam name="input_type">Class of the Object to clone</typeparam>
        /// <typeparam name="output_type">The Class to convert the object to, must have same property names and can be more developed</typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static output_type DeepClone<input_type, output_type>(input_type obj)
        {
            // One serializer per type: the object is written as its source type and read back as
            // the target type, matched by JSON member names.
            DataContractJsonSerializer inSerializer = new DataContractJsonSerializer(typeof(input_type));
            DataContractJsonSerializer outSerializer = new DataContractJsonSerializer(typeof(output_type));

            using (MemoryStream ms = new MemoryStream())
            {
                inSerializer.WriteObject(ms, obj);
                // Rewinds so ReadObject starts at the first byte written.
                ms.Position = 0;
                var result = (output_type)outSerializer.ReadObject(ms);//source project does not need to be in scope this way
                return result;
            }
        }



        /// <summary>
        /// Turns the server's status into report and log entries. Status -1 goes to LogAndEmail and
        /// is recorded as an error with the request handle, and status 0 adds nothing. Any other
        /// status copies the report sections in this order: server errors, validation, schematron
        /// (skipped for NC), then custom reports. An exception while copying is logged as one
        /// error, and the sections after the failing one are not processed.
        /// </summary>
        private void ProcessWebServiceReportResults(NEMSISResults resultSet, string requestType, int WSID, string keyid)
        {
            List<string> EMSPIC = new List<string> { "NC" };
            // The -1 check comes first, so a rejected request never reaches the section processing
            // below.
            if (resultSet.StatusCode == -1)
            {
                resultSet.Log.LogAndEmail(WSID, 1, resultSet.RequestHandle, "", "", -1);
                resultSet.Log.Error("Error with Request Handle: " + resultSet.RequestHandle);
            }
            else if (resultSet.StatusCode != 0)
            {
                try
                {
                    //Process Server Errors Set
                    ProcessServerErrorReports(keyid, resultSet, requestType);

                    //Process Validation Errors Set
                    ProcessValidationErrorReports(keyid, resultSet, requestType);

                    if (!EMSPIC.Contains(resultSet.DataSet))
                    {
                        //Process Schematron Errors Set
                        ProcessSchematronReports(keyid, resultSet, requestType);
                    }

                    //Process Custom Warnings Errors Set
                    ProcessCustomReports(keyid, resultSet, requestType);
                }
                catch (Exception ex)
                {
                    resultSet.Log.Error("Problem Logging Warnings and Errors." + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Every payload of every custom report becomes a server message entry holding its inner
        /// text, all at ERROR level, whatever its reportType.
        /// </summary>
        private void ProcessCustomReports(string keyid, NEMSISResults returnObj, string requestType)
        {
            if (returnObj.DataReport == null)
                return;

            nemsis3Transfer.NEMSISv3WS.SingleCustomReport[] customReports = returnObj.DataReport.customReport;
            if (customReports != null && customReports.Length > 0)
            {
                foreach (nemsis3Transfer.NEMSISv3WS.SingleCustomReport aCustomReport in customReports)
                {
                    String key = aCustomReport.reportType;
                    nemsis3Transfer.NEMSISv3WS.DataPayload[] data = aCustomReport.customReport;//necessary because this interface uses anyType for these objects
                    foreach (nemsis3Transfer.NEMSISv3WS.DataPayload dataReportObj in data)
                    {
                        returnObj.ReportDocument.AddServerMessageEntry(keyid, LocalReportDocument.ERROR, dataReportObj.payloadOfXmlElement.InnerText);
                    }
                }
            }
        }

        /// <summary>
        /// Schematron findings arrive as an array of payload arrays; each payload's trimmed inner
        /// text becomes one entry, and blank texts are dropped.
        /// </summary>
        private void ProcessSchematronReports(string keyid, NEMSISResults returnObj, string requestType)
        {
            if (returnObj.DataReport == null)
                return;

            nemsis3Transfer.NEMSISv3WS.DataPayload[][] schematronReports = returnObj.DataReport.schematronReport;
            if (schematronReports != null && schematronReports.Length > 0)
            {
                foreach (nemsis3Transfer.NEMSISv3WS.DataPayload[] schematronReport in schematronReports)
                {
                    foreach (nemsis3Transfer.NEMSISv3WS.DataPayload aSchematronReport in schematronReport)
                    {
                        string reportData = aSchematronReport.payloadOfXmlElement.InnerText.Trim();
                        if (!String.IsNullOrEmpty(reportData))
                            returnObj.ReportDocument.AddServerSchematronEntry(keyid, LocalReportDocument.ERROR, reportData);
                    }
                }
            }
        }

        /// <summary>
        /// Entries are added only when totalErrorCount, sent as a string, converts to a positive
        /// number. Each error's Item decides the shape: a missing Item with a non-blank desc gives
        /// one entry from desc, and a general error list gives one entry per message. An element
        /// list gives one entry per element, or one per location when several locations come back.
        /// </summary>
        private void ProcessValidationErrorReports(string keyid, NEMSISResults returnObj, string requestType)
        {
            if (returnObj.DataReport == null)
                return;

            nemsis3Transfer.NEMSISv3WS.XmlValidationErrorReport valErrors = returnObj.DataReport.xmlValidationErrorReport;
            if (valErrors != null && !String.IsNullOrEmpty(valErrors.totalErrorCount) && Convert.ToInt32(valErrors.totalErrorCount) > 0)
            {
                // A null keyid becomes empty for every entry added below.
                if (keyid == null)
                {
                    keyid = "";
                }
                foreach (nemsis3Transfer.NEMSISv3WS.XmlValidationError error in valErrors.xmlError)
                {
                    object detail = error.Item;
                    if (detail == null && !String.IsNullOrWhiteSpace(error.desc))
                    {
                        returnObj.ReportDocument.AddServerValidationEntry(keyid, LocalReportDocument.ERROR, error.desc, null, null, null, null, null);
                    }
                    //While in the real world the detail object should be instantiated with either option, some web services treat the xmlgenrlerrorlist as a string and the xmlelementlist as array
                    else if (detail.GetType() == typeof(nemsis3Transfer.NEMSISv3WS.XmlGeneralErrorList))
                    {
                        foreach (String errorMessage in ((nemsis3Transfer.NEMSISv3WS.XmlGeneralErrorList)detail).errorMessage)
                        {
                            returnObj.ReportDocument.AddServerValidationEntry(keyid, LocalReportDocument.ERROR, error.desc + "-" + errorMessage, null, null, null, null, null);
                        }
                    }
                    else if (detail.GetType() == typeof(nemsis3Transfer.NEMSISv3WS.XmlElementList))
                    {
                        foreach (nemsis3Transfer.NEMSISv3WS.XmlElementInfo errorMessageObject in ((nemsis3Transfer.NEMSISv3WS.XmlElementList)detail).xmlElementInfo)
                        {
                            String elementName = errorMessageObject.elementName;
                            String elementValue = errorMessageObject.value;
                            Object location = errorMessageObject.Item;
                            // Accepts a single XmlElementLocation or an array whose element type
                            // is assignable to it; a string location is handled below, and any
                            // other type adds nothing.
                            if (location.GetType() == typeof(nemsis3Transfer.NEMSISv3WS.XmlElementLocation) || (location.GetType().IsArray && typeof(nemsis3Transfer.NEMSISv3WS.XmlElementLocation).IsAssignableFrom(location.GetType().GetElementType())))
                            {
                                if (location.GetType().IsArray)
                                {
                                    // one entry per location when several locations are returned
                                    foreach (nemsis3Transfer.NEMSISv3WS.XmlElementLocation locationResults in (nemsis3Transfer.NEMSISv3WS.XmlElementLocation[])location)
                                    {
                                        returnObj.ReportDocument.AddServerValidationEntry(keyid, LocalReportDocument.ERROR,
                                            error.desc + "-" + String.Format("Failed Element {0}, Value {3}, Line {1}, Xpath {2}", elementName, locationResults.line, locationResults.xpathLocation, elementValue),
                                            elementName, locationResults.line, locationResults.column, locationResults.xpathLocation, null);
                                    }
                                }
                                else
                                {
                                    nemsis3Transfer.NEMSISv3WS.XmlElementLocation locationResults = (nemsis3Transfer.NEMSISv3WS.XmlElementLocation)location;
                                    returnObj.ReportDocument.AddServerValidationEntry(keyid, LocalReportDocument.ERROR,
                                            error.desc + "-" + String.Format("Failed Element {0}, Value {3}, Line {1}, Xpath {2}", elementName, locationResults.line, locationResults.xpathLocation, elementValue),
                                            elementName, locationResults.line, locationResults.column, locationResults.xpathLocation, null);
                                }

                            }
                            else if (location.GetType() == typeof(String))
                            {
                                // A string location goes both into the message and into the last
                                // argument, with element name, line, column and xpath left null.
                                returnObj.ReportDocument.AddServerValidationEntry(keyid, LocalReportDocument.ERROR, error.desc + "-" + String.Format("Element Unknown Location {0}", location.ToString()), null, null, null, null, location.ToString());
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds at most one entry: the server error message, when the reply has one.
        /// </summary>
        private void ProcessServerErrorReports(string keyid, NEMSISResults returnObj, string requestType)
        {
            if (returnObj.DataReport == null)
                return;

            nemsis3Transfer.NEMSISv3WS.ServerErrorReport serverError = returnObj.DataReport.serverErrorReport;
            if (serverError != null && !String.IsNullOrEmpty(serverError.serverErrorMessage))
            {
                returnObj.ReportDocument.AddServerMessageEntry(keyid, LocalReportDocument.ERROR, serverError.serverErrorMessage);
            }
        }

        /// <summary>
        /// Sends an HTML email over SMTP port 25 from a fixed sender, using the MailServer app
        /// setting as host when it is present. With a request handle, the subject names the handle
        /// and the body points to the transfer log row, so message is not included. Without one,
        /// message is the body.
        /// </summary>
        public void Email(string message, string requestHandle, string recipient = "exports@mail.example")
        {
            string mailServerHost = "smtp.mail.example";
            if (ConfigurationManager.AppSettings["MailServer"] != null)
            {
                mailServerHost = ConfigurationManager.AppSettings["MailServer"];
            }
            SmtpClient mail_sys = new SmtpClient(mailServerHost);
            MailAddress from = new MailAddress("exports@mail.example");
            MailAddress to = new MailAddress(recipient);

            MailMessage m_msg = new MailMessage(from, to
            );
            mail_sys.Port = 25;
            m_msg.IsBodyHtml = true;
            if (!string.IsNullOrEmpty(requestHandle))
            {
                m_msg.Subject = "evteZa NEMSIS Error - Request Handle# " + requestHandle;
                m_msg.Body = "Please reference row in PR_EXT_NEMSIS3_TRANSFER_LOG.requestHandle = " + requestHandle + "<BR>";
            }
            else
            {
                m_msg.Subject = "evteZa NEMSIS v3 Web Service Message";
                m_msg.Body = message;
            }
            // SmtpClient.Send blocks until the server accepts the message and throws if sending
            // fails; that exception propagates to the caller.
            mail_sys.Send(m_msg);
        }

        /// <summary>
        /// Runs schematron on the document's in-memory XML, with rules chosen by dataset, dataset
        /// type and version, and passes the file's directory and name alongside. An exception from
        /// the validator becomes one ERROR entry with its message and stack trace, and no results
        /// are converted. Otherwise the results go to ConvertFromSchematronResults on the existing
        /// report.
        /// </summary>
        public void ValidateSchematron(NEMSISXMLDocument doc, NEMSISResults returnResults)
        {
            Validator _validator = new Validator(new String[] { doc.DataSet }, doc.NEMSISDataSetType, doc.NEMSISVersion);
            _validator.FileToValidateDirectory = doc.FilePath;
            SchematronResult[] schematronResults = null;
            try
            {
                // Validates doc.OuterXml, so changes already made to doc, such as the nodes
                // removed by RemoveAttachmentNodes, are part of what is checked.
                schematronResults = _validator.Validate(doc.OuterXml, doc.FileName);
            }
            catch (Exception exp)
            {
                returnResults.ReportDocument.AddSchematronEntry("", LocalReportDocument.ERROR, "Likely schematron file error: " + exp.Message, "ERROR", null, null, null, exp.StackTrace, null);
            }

            if (schematronResults != null)
            {
                returnResults.ReportDocument.ConvertFromSchematronResults(schematronResults);
            }
        }
    }
}
