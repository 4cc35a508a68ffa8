/*
 * Defines a DataTable whose rows are ValidationEntry objects, one row per validation result. The
 * two overrides make NewRow build a ValidationEntry, which GetNewRow and the indexer cast back to
 * that type. The constructor creates thirteen columns, and each ValidationEntry property reads and
 * writes one of them by its exact name. A row from GetNewRow is detached until it is passed to Add
 * or Rows.Add.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Schematron
{
    public class SchematronResult : DataTable
    {

        /// <summary>
        /// DataTable uses this type and NewRowFromBuilder whenever it creates a row; without both
        /// overrides the casts in GetNewRow and the indexer would throw InvalidCastException.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(ValidationEntry);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new ValidationEntry(builder);
        }

        /// <summary>
        /// Column names here must match the strings used in the ValidationEntry properties; a name
        /// used there but missing here throws ArgumentException when the property is read or set.
        /// </summary>
        public SchematronResult()
        {
            TableName = "SchematronResults";

            // PASSFAIL stores the enum itself, so the PassFail getter can unbox it directly.
            Columns.Add(new DataColumn("PASSFAIL", typeof(PassFail)));
            Columns.Add(new DataColumn("PATTERN", typeof(String)));
            Columns.Add(new DataColumn("ERROR_LEVEL", typeof(String)));
            Columns.Add(new DataColumn("MESSAGE_TEXT", typeof(String)));
            Columns.Add(new DataColumn("AGENCY_01", typeof(String)));
            Columns.Add(new DataColumn("AGENCY_02", typeof(String)));
            Columns.Add(new DataColumn("AGENCY_04", typeof(String)));
            Columns.Add(new DataColumn("RECORD_01", typeof(String)));
            Columns.Add(new DataColumn("DIAG_ELEMENTS", typeof(String)));
            Columns.Add(new DataColumn("MISSING_ELEMENTS", typeof(String)));
            Columns.Add(new DataColumn("ID", typeof(int)));
            Columns.Add(new DataColumn("FILENAME", typeof(String)));
            Columns.Add(new DataColumn("RULE_ID", typeof(String)));
        }

        /// <summary>
        /// Passing true writes the inline schema before the rows, so column types travel with the
        /// data; the rows appear under the TableName set in the constructor.
        /// </summary>
        public string GetXml()
        {
            string resultXml = "";
            using (var sw = new System.IO.StringWriter())
            {
                this.WriteXml(sw, true);
                sw.Flush();
                resultXml = sw.ToString();
            }
            return resultXml;
        }

        /// <summary>
        /// Indexes by row position among rows already added; an index outside that range throws.
        /// </summary>
        public ValidationEntry this[int idx]
        {
            get
            {
                return (ValidationEntry)Rows[idx];
            }

        }

        /// <summary>
        /// A row that already belongs to a table cannot be added again; DataRowCollection.Add
        /// throws for it.
        /// </summary>
        public void Add(ValidationEntry row)
        {
            Rows.Add(row);
        }

        public void Add(XElement elem)
        {
        }

        public void Remove(ValidationEntry row)
        {
            Rows.Remove(row);
        }

        /// <summary>
        /// The new row has every column filled by the ValidationEntry constructor but is not in
        /// Rows until it is added.
        /// </summary>
        public ValidationEntry GetNewRow()
        {
            return (ValidationEntry)NewRow();
        }
    }


    /// <summary>
    /// A DataRow with typed properties, each a thin cast over one named column of SchematronResult.
    /// </summary>
    public class ValidationEntry : DataRow
    {

        /// <summary>
        /// Every column is filled here so none starts as DBNull; the getters cast directly, and a
        /// DBNull value would make them throw InvalidCastException.
        /// </summary>
        internal ValidationEntry(DataRowBuilder builder) : base(builder)
        {
            PassFail = PassFail.NONE;
            Pattern = string.Empty;
            ErrorLevel = string.Empty;
            MessageText = string.Empty;
            DiagElements = string.Empty;
            MissingElements = string.Empty;
            Agency01 = string.Empty;
            Agency02 = string.Empty;
            Agency04 = string.Empty;
            Record01 = string.Empty;
            Filename = string.Empty;
            ID = 0;
            RuleID = string.Empty;
        }

        /// <summary>
        /// The getter unboxes the stored value, so this column must only ever hold a PassFail.
        /// </summary>
        public PassFail PassFail
        {
            set
            {
                this["PASSFAIL"] = value;
            }
            get
            {
                return (PassFail)this["PASSFAIL"];
            }
        }

        public string Pattern
        {
            set
            {
                this["PATTERN"] = value;
            }
            get
            {
                return (string)this["PATTERN"];
            }
        }

        public string ErrorLevel
        {
            set
            {
                this["ERROR_LEVEL"] = value;
            }
            get
            {
                return (string)this["ERROR_LEVEL"];
            }
        }

        public string MessageText
        {
            set
            {
                this["MESSAGE_TEXT"] = value;
            }
            get
            {
                return (string)this["MESSAGE_TEXT"];
            }
        }

        public string DiagElements
        {
            set
            {
                this["DIAG_ELEMENTS"] = value;
            }
            get
            {
                return (string)this["DIAG_ELEMENTS"];
            }
        }

        public string MissingElements
        {
            set
            {
                this["MISSING_ELEMENTS"] = value;
            }
            get
            {
                return (string)this["MISSING_ELEMENTS"];
            }
        }

        public string Agency01
        {
            set
            {
                this["AGENCY_01"] = value;
            }
            get
            {
                return (string)this["AGENCY_01"];
            }
        }

        public string Agency02
        {
            set
            {
                this["AGENCY_02"] = value;
            }
            get
            {
                return (string)this["AGENCY_02"];
            }
        }

        public string Agency04
        {
            set
            {
                this["AGENCY_04"] = value;
            }
            get
            {
                return (string)this["AGENCY_04"];
            }
        }

        public string Record01
        {
            set
            {
                this["RECORD_01"] = value;
            }
            get
            {
                return (string)this["RECORD_01"];
            }
        }

        public string Filename
        {
            set
            {
                this["FILENAME"] = value;
            }
            get
            {
                return (string)this["FILENAME"];
            }
        }

        /// <summary>
        /// Parse stores the element's index in its filtered diagnostics list here.
        /// </summary>
        public int ID
        {
            set
            {
                this["ID"] = value;
            }
            get
            {
                return (int)this["ID"];
            }
        }

        public string RuleID
        {
            set
            {
                this["RULE_ID"] = value;
            }
            get
            {
                return (string)this["RULE_ID"];
            }
        }
    }
}
