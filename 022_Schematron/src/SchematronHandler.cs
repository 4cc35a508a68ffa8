/*
 * Parses the XML text produced by running a validation stylesheet and turns it into rows of a
 * SchematronResult. Parse scans only the root's direct children named active-pattern,
 * failed-assert or successful-report, in document order. An active-pattern sets the pattern name
 * carried by later rows and may add a PASS row of its own. Each failed-assert or successful-report
 * becomes one row: its role attribute sets PassFail and a message suffix, and its element and
 * elementMissing descendants are condensed by SerializeDiagnostics into small XML strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using System.IO;
using System.Data.OleDb;

namespace Schematron
{
    public enum PassFail
    {
        NONE = 0,
        ERROR,
        WARNING,
        PASS,
        INFO,
        Report
    };

    public class SchematronHandler
    {
        /// <summary>
        /// These three names are compared against LocalName only, so any namespace on the output
        /// elements is ignored.
        /// </summary>
        private static string FAILED_ASSERT_ELT = "failed-assert";
        private static string SUCCESSFUL_REPORT_ELT = "successful-report";
        private static string ACTIVE_PATTERN = "active-pattern";

        public static string GetHTML(SchematronResult result)
        {
            return "";
        }

        /// <summary>
        /// Only the file name of schematronFilepath is used, and it is stored on every row. The xml
        /// must be well-formed with a root element, or XDocument.Parse throws.
        /// </summary>
        public static SchematronResult Parse(String schematronFilepath, String xml)
        {
            SchematronResult resultSet = new SchematronResult();
            string filename = Path.GetFileName(schematronFilepath);
            XDocument xdoc = XDocument.Parse(xml);

            // Rows for diagnostics that come before the first active-pattern keep an empty
            // Pattern.
            string currentPattern = "";
            // The list keeps document order, which the pattern tracking and the look-ahead at i +
            // 1 both rely on. Matching elements nested deeper than the root's children are not
            // scanned.
            List<XElement> diagnostics = xdoc.Root.Elements().Cast<XElement>().Where(el => el.Name.LocalName.Equals(FAILED_ASSERT_ELT) || el.Name.LocalName.Equals(SUCCESSFUL_REPORT_ELT) || el.Name.LocalName.Equals(ACTIVE_PATTERN)).ToList();
            for (int i = 0; i < diagnostics.Count; i++)
            {
                XElement assertDiag = diagnostics[i];
                string errLevelSuffix = "";

                if (assertDiag.Name.LocalName.Equals(ACTIVE_PATTERN))
                {
                    // Every active-pattern must carry a name attribute, otherwise .Value throws
                    // and Parse fails.
                    currentPattern = assertDiag.Attribute("name").Value.ToString();

                    // Only the next scanned element is checked: if the pattern is followed by a
                    // diagnostic before any other pattern, no PASS row is written for it.
                    if ((i + 1 >= diagnostics.Count) || !(diagnostics[i + 1].Name.LocalName.Equals(FAILED_ASSERT_ELT) || diagnostics[i + 1].Name.LocalName.Equals(SUCCESSFUL_REPORT_ELT)))
                    {
                        var passEntry = resultSet.GetNewRow();
                        passEntry.PassFail = PassFail.PASS;
                        passEntry.ErrorLevel = "";
                        passEntry.Pattern = currentPattern;
                        // ID is the position in the filtered list, not in the document; root
                        // children [active-pattern, failed-assert, active-pattern] get IDs 0, 1
                        // and 2.
                        passEntry.ID = i;
                        passEntry.Filename = filename;

                        if (assertDiag.Attribute("id") != null)
                        {
                            passEntry.RuleID = (string)assertDiag.Attribute("id");
                        }

                        resultSet.Rows.Add(passEntry);
                    }
                }
                // This is a separate if rather than else-if, but the element names are distinct,
                // so at most one branch runs per element.
                if (assertDiag.Name.LocalName.Equals(FAILED_ASSERT_ELT) || assertDiag.Name.LocalName.Equals(SUCCESSFUL_REPORT_ELT))
                {
                    var entry = resultSet.GetNewRow();

                    var elems = assertDiag.Descendants().Where(ed => ed.Name.LocalName.Equals("element"));
                    var elemsMissing = assertDiag.Descendants().Where(em => em.Name.LocalName.Equals("elementMissing"));

                    entry.ErrorLevel = (string)assertDiag.Attribute("role") ?? "";
                    if (assertDiag.Attribute("id") != null)
                    {
                        entry.RuleID = (string)assertDiag.Attribute("id");
                    }

                    // Roles must match exactly, brackets and case included; a role of "WARNING"
                    // without brackets falls through to INFO.
                    if (entry.ErrorLevel.Equals("[WARNING]"))
                    {
                        entry.PassFail = PassFail.WARNING;
                    }
                    else if (entry.ErrorLevel.Equals("[ERROR]") || entry.ErrorLevel.Equals("[FATAL]"))
                    {
                        entry.PassFail = PassFail.ERROR;

                        // For example, a "[FATAL]" row whose text is "Missing date" gets the
                        // message "Missing date !", and an "[ERROR]" row gets "Missing date *".
                        if (entry.ErrorLevel.Equals("[FATAL]"))
                            errLevelSuffix = " !";
                        else
                            errLevelSuffix = " *";
                    }
                    else if (string.IsNullOrEmpty(entry.ErrorLevel))
                    {
                        // A failed assert without a role is still a failure.
                        entry.PassFail = assertDiag.Name.LocalName.Equals(FAILED_ASSERT_ELT) ? PassFail.ERROR : PassFail.PASS;
                    }
                    else
                    {
                        // Any other non-empty role, such as "[INFO]", ends up here.
                        entry.PassFail = PassFail.INFO;
                    }

                    // The first text element found at any depth is used; if there is none, First
                    // throws and the exception leaves Parse.
                    entry.MessageText = (assertDiag.Descendants().Where(txt => txt.Name.LocalName.Equals("text"))).First().Value;
                    entry.MessageText = entry.MessageText.Trim() + errLevelSuffix;
                    entry.ErrorLevel = (string)assertDiag.Attribute("role") ?? "";

                    try
                    {
                        // The four lookups run in order, and the first one that is missing skips
                        // the rest. With dAgency.01 and dAgency.02 present but dAgency.04 absent,
                        // Agency02 keeps its value, Agency04 and Record01 stay empty, and Agency01
                        // is overwritten.
                        entry.Agency01 = assertDiag.Descendants().Where(rd => rd.Name.LocalName.Equals("dAgency.01")).First().Value;
                        entry.Agency02 = assertDiag.Descendants().Where(rd => rd.Name.LocalName.Equals("dAgency.02")).First().Value;
                        entry.Agency04 = assertDiag.Descendants().Where(rd => rd.Name.LocalName.Equals("dAgency.04")).First().Value;
                        entry.Record01 = assertDiag.Descendants().Where(rd => rd.Name.LocalName.Equals("eRecord.01")).First().Value;
                    }
                    catch (Exception) // records may or may not have a diagnostic with all diagnostics since we are going off of tags
                    {
                        entry.Agency01 = "None provided";
                    }

                    // ToList runs the deferred Descendants queries built above.
                    entry.MissingElements = SerializeDiagnostics(elemsMissing.ToList());
                    entry.DiagElements = SerializeDiagnostics(elems.ToList());
                    entry.Pattern = currentPattern;
                    entry.ID = i;
                    entry.Filename = filename;
                    resultSet.Rows.Add(entry);
                }
            }
            return resultSet;
        }

        /// <summary>
        /// Each element's first attribute is searched for a field code, and a match becomes a child
        /// named by that code holding the element's text. An attribute of "/x/eRecord.01" with text
        /// "A1" gives &lt;eRecord.01&gt;A1&lt;/eRecord.01&gt; under &lt;fields&gt;. Elements
        /// without a match are dropped, and an element with no attributes makes FirstAttribute null
        /// and throws.
        /// </summary>
        private static string SerializeDiagnostics(List<XElement> elems)
        {
            XDocument diagnosticsDoc = new XDocument(new XElement("fields"));
            // The pattern is d or e, word characters, any one character, then two digits, with
            // case ignored.
            Regex diagLocRegex = new Regex(@"(d|e)\w+.[0-9]{2}", RegexOptions.IgnoreCase);
            foreach (var elem in elems)
            {
                var diagLoc = diagLocRegex.Match(elem.FirstAttribute.Value);
                if (diagLoc.Success)
                    diagnosticsDoc.Root.Add(new XElement(diagLoc.Value, elem.Value));
            }
            // An empty list gives a bare fields element, so the column is never empty.
            return diagnosticsDoc.ToString();
        }

    }
}
