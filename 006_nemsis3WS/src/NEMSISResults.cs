/*
 * Collects the outcome of one NEMSIS submission. NEMSISResults holds the web service's
 * SubmitDataReport, request handle and numeric status code, together with a GenerationLogger and a
 * LocalReportDocument. LocalReportDocument builds an XML document under a Validations root, adding
 * one child element per generation, validation, Schematron, server or custom message. It keeps two
 * pass flags, which turn false when an entry of type ERROR arrives. Results from other runs are
 * folded in by merging report documents and loggers, and Schematron result tables become
 * LocalSchematron entries with their diagnostics flattened into readable text.
 */
using System;
using System.Linq;
using System.IO;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Text.RegularExpressions;

using System.Data;

using Schematron;
using nemsisbase;

namespace nemsis3WS {

    public class NEMSISResults : nemsis3Transfer.INEMSISResults {

        /// <summary>
        /// Stays null until UpdateReport stores the web service answer, so DataReport and
        /// DataReportSerialized see nothing before that call.
        /// </summary>
        nemsis3Transfer.NEMSISv3WS.SubmitDataReport report = null;
        string requestHandle;
        int statusCode ;
        string dataset;
        string version;
        GenerationLogger logger ;
        LocalReportDocument returnReport;
        /// <summary>
        /// Value stored in statusCode when the status string from the transfer cannot be parsed as
        /// an integer.
        /// </summary>
        public int NOT_A_NUMBER = -9999;
        public NEMSISResults( string ds, string schemaVersion ){
            dataset = ds;
            version = schemaVersion;
            logger  = new GenerationLogger();
            returnReport = new LocalReportDocument();
        }
        public string DataSet{
            get{
                return dataset;
            }
        }
        public string Version{
            get{
                return version;
            }
        }
        /// <summary>
        /// Whether a send to the web service was attempted, answered or not.
        /// </summary>
        public bool AttemptedTransfer { get; set; }
        public LocalReportDocument ReportDocument{
            get{
                return returnReport;
            }
            // An empty report is replaced by the incoming object itself, so both references then
            // share one document. Otherwise the incoming entries are appended through Merge.
            set{
                if (returnReport.Count() == 0 )
                    returnReport = value;
                else
                    returnReport.Merge(value);
            }
        }
        public GenerationLogger Log{
            get{
                return logger;
            }
            // Assigning a logger does not replace the current one; its messages are merged into
            // the existing logger.
            set {
                logger.Merge( value ); 
            }
        }
        public  nemsis3Transfer.NEMSISv3WS.SubmitDataReport DataReport{
            get{
                return report;
            }
        }
		/// <summary>
		/// RequestHandle not inside the SubmitDataReport object, Returned outside of data report
		/// From the transfer application
		/// </summary>
        public string RequestHandle{
            get{
                return requestHandle;
            }
        }
		/// <summary>
		/// StatusCode not inside the SubmitDataReport object, Returned outside of data report 
		/// From the transfer application
		/// </summary>
        public int StatusCode{
            get{
                return statusCode;
            }
        }
        /// <summary>
        /// Serializes whatever report currently holds through XmlSerializer into an in-memory
        /// string. Nothing is cached, so each read serializes again.
        /// </summary>
        public string DataReportSerialized{
            get{
                string xmlString = "";
                XmlSerializer xmlSerializer = new XmlSerializer(typeof(nemsis3Transfer.NEMSISv3WS.SubmitDataReport));
                using( StringWriter stringWriter = new StringWriter()){
                    using( XmlWriter xmlWriter = XmlWriter.Create( stringWriter )){
                        xmlSerializer.Serialize( xmlWriter, report );
                        xmlString = stringWriter.ToString();
                    }
                }
                return xmlString;
            }
        }
        /// <summary>
        /// The status code arrives as text: "200" is stored as 200, while "abc", an empty string or
        /// null fails TryParse and stores NOT_A_NUMBER (-9999).
        /// </summary>
        public void UpdateReport( nemsis3Transfer.NEMSISv3WS.SubmitDataReport  _report, string _requestHandle, string _statusCode ) {
            report = _report;
            requestHandle = _requestHandle;
            if ( Int32.TryParse( _statusCode, out int iCode ) )
                statusCode = iCode;
            else
                statusCode = NOT_A_NUMBER;
        }

        /// <summary>
        /// Copies every logger warning, then every logger error, into the report as
        /// GenerationLogger entries under the given key. Each error also clears the report's
        /// validation flag through AddGenerationEntry.
        /// </summary>
        public void TransferLogToReport( string keyid){
            foreach( string msg in logger.Warnings)
                returnReport.AddGenerationEntry( keyid, LocalReportDocument.WARNING, msg );
            foreach( string msg in logger.Errors)
                returnReport.AddGenerationEntry( keyid, LocalReportDocument.ERROR, msg );
        }
    }


    /// <summary>
    /// Wraps an XDocument whose root Validations element receives one child per message. Each Add
    /// method returns the total count of descendant elements after the add, a running total over
    /// all entry kinds.
    /// </summary>
    public class LocalReportDocument {
        public static string ERROR = "ERROR";
        public static string WARNING = "WARNING";
        private XDocument localValidationXML;
        /// <summary>
        /// Both flags start true and only go false, when an entry with TYPE equal to ERROR is
        /// added. Generation, local validation, server message, server validation and custom
        /// entries clear passedValidation; the two Schematron kinds clear passedSchematron.
        /// </summary>
        bool passedValidation = true;
        bool passedSchematron = true;

        public LocalReportDocument(){
            localValidationXML = new XDocument(
              new XDeclaration("1.0", "UTF-8", null),
              new XElement("Validations"));
         }

        /// <summary>
        /// True while the root has no child elements, even though the XML declaration and the
        /// Validations root always exist.
        /// </summary>
        public bool IsEmpty {
            get {
                if ( localValidationXML.Root.Descendants().Any() )
                    return false;
                else
                    return true;
            }
        }
        /// <summary>
        /// XDocument.ToString leaves out the XML declaration, so the text starts at the Validations
        /// element.
        /// </summary>
        public string XmlToString {
            get {
                return localValidationXML.ToString();
            }
        }
        public XDocument XML {
            get {
                return localValidationXML;
            }
        }

        public void Save() {
        }

        /// <summary>
        /// Appends the incoming root's child elements. LINQ to XML copies elements that already
        /// have a parent, so the incoming document keeps its own. The pass flags of both documents
        /// stay as they were.
        /// </summary>
        public void Merge(LocalReportDocument incoming) {
            localValidationXML.Root.Add(incoming.localValidationXML.Root.Elements());
        }
        public bool ValidationPassed {
            set {; }
            get { return passedValidation;          }
        }
        public bool SchematronPassed {
            set {; }
            get { return passedSchematron; }
        }

        /// <summary>
        /// Counts all descendants of the root. Entries hold only text, so this equals the number of
        /// entries.
        /// </summary>
        public int Count() {
            return localValidationXML.Root.Descendants().Count();
        }

        public string SafeToString(Object obj ){
            if (obj == null)
                return "";
            else
                return obj.ToString();
        }

        public string escapeXMLText(string message ){
            // first get rid of any characters greater than 0x7F
            string shortenedText = Regex.Replace(message, @"[^\u0000-\u007F]", string.Empty);
            // then get rid of all characters that are not XML chars
            shortenedText = RemoveInvalidXmlChars(shortenedText);
            shortenedText = shortenedText.Replace("\r", "");
            shortenedText = shortenedText.Replace("\n", "");
            return shortenedText;
        }
        public string RemoveInvalidXmlChars(string message) {
            // from http://stackoverflow.com/questions/1129791/how-to-deal-with-invalid-xml-characters-in-c-sharp
            var validXmlChars = message.Where(ch => System.Xml.XmlConvert.IsXmlChar(ch)).ToArray();
            return new string(validXmlChars);
        }
        /// <summary>
        /// Adds a GenerationLogger entry. The keyid must not be null, since XAttribute rejects a
        /// null value.
        /// </summary>
        public int AddGenerationEntry(string keyid, string errorWarning, string message) {
           
            String shortenedText = escapeXMLText( message );
            localValidationXML.Root.Add(
              new XElement("GenerationLogger",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", SafeToString(errorWarning)), 
                   shortenedText
            ));
            // errorWarning must not be null: Equals is called on it, even though the TYPE
            // attribute tolerates null through SafeToString.
            if ( errorWarning.Equals(ERROR))
              passedValidation = false;
            return localValidationXML.Root.Descendants().Count();
        }
        public int AddValidationEntry(string keyid, string errorWarning, string message) {
            string shortenedText = escapeXMLText(message);
            localValidationXML.Root.Add(
              new XElement( "LocalValidation",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", SafeToString(errorWarning)),
                   shortenedText
            ));
            if (errorWarning.Equals(ERROR))
                passedValidation = false;
            return localValidationXML.Root.Descendants().Count();
        }
        /// <summary>
        /// The TYPE attribute takes errorWarning directly, so a null throws here. The other
        /// optional fields become empty strings through SafeToString. The diagnostics parameter is
        /// accepted but not written to the element.
        /// </summary>
        public int AddSchematronEntry( string keyid, string errorWarning, string message, string level, string agency01, string agency02, string agency04, string diagnostics, string ruleID ) {
            string shortenedText = escapeXMLText(message);
            localValidationXML.Root.Add(
                new XElement("LocalSchematron",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", errorWarning),
                   new XAttribute("LEVEL", SafeToString(level)),
                   new XAttribute("AGENCY01", SafeToString(agency01)),
                   new XAttribute("AGENCY02", SafeToString(agency02)),
                   new XAttribute("AGENCY04", SafeToString(agency04)),
                   new XAttribute("RULEID", SafeToString(ruleID)),
                   shortenedText
                ));
            if (errorWarning.Equals(ERROR))
                passedSchematron = false;
            return localValidationXML.Root.Descendants().Count();
        }
        /// <summary>
        /// Records a message returned by the server as a ServerError entry. An ERROR type counts
        /// against validation, not Schematron.
        /// </summary>
        public int AddServerMessageEntry(string keyid, string errorWarning, string message) {
            string shortenedText = escapeXMLText(message);
            localValidationXML.Root.Add(
                new XElement("ServerError",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", errorWarning),
                   shortenedText
                ));
            if (errorWarning.Equals(ERROR))
                passedValidation = false;
            return localValidationXML.Root.Descendants().Count();
        }
        /// <summary>
        /// Location details from server-side validation are kept as text attributes, each null
        /// turned into an empty string.
        /// </summary>
        public int AddServerValidationEntry(string keyid, string errorWarning, string message,
                                                string elementName, string lineNumber, string column, string xPath, string unknownLocation) {
            string shortenedText = escapeXMLText(message);
            localValidationXML.Root.Add(
                new XElement("ServerValidation",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", errorWarning),
                   new XAttribute("ELEMENTNAME", SafeToString(elementName)),
                   new XAttribute("LINENUMBER", SafeToString(lineNumber)),
                   new XAttribute("COLUMN", SafeToString(column)),
                   new XAttribute("XPATH", SafeToString(xPath)),
                   new XAttribute("UNKNOWNLOCATION", SafeToString(unknownLocation)),
                   shortenedText
                ));
            if (errorWarning.Equals(ERROR))
                passedValidation = false;
            return localValidationXML.Root.Descendants().Count();
        }

        /// <summary>
        /// The reportType parameter is stored in the REPORTTYPE attribute of a ServerCustomReport
        /// entry.
        /// </summary>
        public int AddCustomEntry(string keyid, string errorWarning, string message, string reportType) {
            string shortenedText = escapeXMLText(message);
            localValidationXML.Root.Add(
                new XElement("ServerCustomReport",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", errorWarning),
                   new XAttribute("REPORTTYPE", SafeToString(reportType)),
                   shortenedText
                ));
            if (errorWarning.Equals(ERROR))
                passedValidation = false;
            return localValidationXML.Root.Descendants().Count();
        }
        /// <summary>
        /// Unlike the other Add methods, the message is not passed through escapeXMLText, so
        /// non-ASCII characters and line breaks are kept. A null message throws when the XText is
        /// built.
        /// </summary>
        public int AddServerSchematronEntry(string keyid, string errorWarning, string message) {
            XText text = new XText(message);
            localValidationXML.Root.Add(
                new XElement("ServerSchematron",
                   new XAttribute("KEYID", keyid),
                   new XAttribute("TYPE", errorWarning),
                   text      // use the text function because this could have xpaths that cause the xml to be  screwed up
                ));
            if (errorWarning.Equals(ERROR))
                passedSchematron = false;
            return localValidationXML.Root.Descendants().Count();
        }

        /// <summary>
        /// The TYPE becomes the enum name through the "G" format, so passedSchematron is cleared
        /// only when that name is exactly ERROR.
        /// </summary>
        private void ConvertValidationRow(Schematron.ValidationEntry row) {
            // Report rows, and PASS rows, which carry no diagnostics, use the Pattern alone. Other
            // rows append text built from DiagElements and MissingElements, and both must be
            // well-formed XML with a root element or XDocument.Parse throws. The diagnostics
            // attribute holds both raw strings joined by a space.
            AddSchematronEntry(row.Record01, row.PassFail.ToString("G"),
               row.PassFail.Equals(PassFail.Report) || row.PassFail.Equals(PassFail.PASS) ? row.Pattern : row.MessageText + ProcessDiagnostics(row.DiagElements) + ProcessMissing(row.MissingElements),
                row.ErrorLevel.ToString(), row.Agency01, row.Agency02, row.Agency04,
                row.DiagElements + " " + row.MissingElements, row.RuleID);
        }
        /// <summary>
        /// Walks every result table and converts each selected row into a LocalSchematron entry. It
        /// returns the document's total element count afterwards.
        /// </summary>
        public int ConvertFromSchematronResults(Schematron.SchematronResult[] results) {
            var uniqueFields = new List<string>();
            foreach (Schematron.SchematronResult testResult in results) {
                // DataTable.Select with this filter returns only rows whose PASSFAIL column is
                // greater than zero.
                foreach (DataRow dr in testResult.Select("PASSFAIL > 0")) {
                    ValidationEntry ve = (ValidationEntry)dr;
                    // This text is the key checked against uniqueFields. It matches the message
                    // ConvertValidationRow uses for Report and PASS rows, and it is the bare
                    // MessageText for all other rows.
                    string outputMessage = ve.PassFail.Equals(PassFail.Report) || ve.PassFail.Equals(PassFail.PASS) ? ve.Pattern : ve.MessageText;
                    if (!uniqueFields.Contains(outputMessage)) {
                        ConvertValidationRow(ve);
                    }
                }
            }
            return localValidationXML.Root.Descendants().Count();
        }
        /// <summary>
        /// Parses the diagnostics XML and lists each non-empty child as value(name), then adds a
        /// prefix if any was found. For example,
        /// "&lt;d&gt;&lt;a&gt;5&lt;/a&gt;&lt;b/&gt;&lt;/d&gt;" yields "Values affected: 5(a) ". If
        /// every child is empty, the result is an empty string.
        /// </summary>
        private string ProcessDiagnostics(string diagXML) {
            XDocument d = XDocument.Parse(diagXML);
            string returnMsg = "";
            IEnumerable<XElement>  diag = d.Root.Elements();
            bool anyFound = false;
            foreach (XElement e in diag) {
                if (!string.IsNullOrEmpty(e.Value)) {
                    returnMsg = returnMsg + e.Value + "(" + e.Name + ") ";
                    anyFound = true;
                }
            }
            if (anyFound)
                returnMsg = "Values affected: " + returnMsg;
            return returnMsg;
        }
        /// <summary>
        /// Same walk as ProcessDiagnostics, applied to the missing-element XML with its own prefix.
        /// For example, "&lt;m&gt;&lt;x&gt;7&lt;/x&gt;&lt;/m&gt;" gives "Missing Elements affected:
        /// 7(x) ".
        /// </summary>
        private string ProcessMissing(string diagXML) {
            XDocument d = XDocument.Parse(diagXML);
            string returnMsg = "";
            IEnumerable<XElement> diag = d.Root.Elements();
            bool anyFound = false;
            foreach (XElement e in diag) {
                if (!string.IsNullOrEmpty(e.Value)) {
                    returnMsg = returnMsg + e.Value + "(" + e.Name + ") ";
                    anyFound = true;
                }
            }
            if (anyFound)
                returnMsg = "Missing Elements affected: " + returnMsg;
            return returnMsg;
        }

        /// <summary>
        /// Returns the same text as XmlToString. Assigning a value has no effect.
        /// </summary>
        public string ValidationXML{
            get {
                return localValidationXML.ToString();
            }
            set {}
        }
    }
}
