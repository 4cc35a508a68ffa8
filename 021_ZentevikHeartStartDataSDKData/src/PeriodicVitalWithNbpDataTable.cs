/*
 * A periodic vital table that adds three NBP value and status column pairs to the twelve base
 * leads. It is built only through Create, which loads segments like the base table, then calls
 * SynthesisNbpVitals with the incident's events, optionally fills ElapsedTime gaps, and finally
 * accepts changes.
 */
using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    public partial class PeriodicVitalWithNbpDataTable : PeriodicVitalDataTableBase<PeriodicVitalWithNbpDataRow>
    {
        private DataColumn mNbpsColumn;
        private DataColumn mNbpsStatusColumn;
        private DataColumn mNbpdColumn;
        private DataColumn mNbpdStatusColumn;
        private DataColumn mNbpmColumn;
        private DataColumn mNbpmStatusColumn;

        /// <summary>
        /// Runs after the base constructor, so the NBP pairs are appended after the base columns
        /// and registered in the same lead-id maps. Segments on the nbps, nbpd or nbpm leads are
        /// then written by AddSegmentData like any other lead.
        /// </summary>
        private PeriodicVitalWithNbpDataTable()
        {
            // name the table
            TableName = "PeriodicVitalWithNbpDataTable";

            // add type-specific columns and such
            AddColumnDefinition("nbps", "Nbps", ref mNbpsColumn, "NbpsStatus", ref mNbpsStatusColumn);
            AddColumnDefinition("nbpd", "Nbpd", ref mNbpdColumn, "NbpdStatus", ref mNbpdStatusColumn);
            AddColumnDefinition("nbpm", "Nbpm", ref mNbpmColumn, "NbpmStatus", ref mNbpmStatusColumn);

        }

        internal DataColumn NbpsColumn
        {
            get { return mNbpsColumn; }
        }

        internal DataColumn NbpsStatusColumn
        {
            get { return mNbpsStatusColumn; }
        }

        internal DataColumn NbpdColumn
        {
            get { return mNbpdColumn; }
        }

        internal DataColumn NbpdStatusColumn
        {
            get { return mNbpdStatusColumn; }
        }

        internal DataColumn NbpmColumn
        {
            get { return mNbpmColumn; }
        }

        internal DataColumn NbpmStatusColumn
        {
            get { return mNbpmStatusColumn; }
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new PeriodicVitalWithNbpDataRow(builder);
        }

        /// <summary>
        /// Returns null for a null incident. The order matters: SynthesisNbpVitals sees the rows
        /// loaded from the segments, and FillGaps works on whatever rows exist after it.
        /// </summary>
        public static PeriodicVitalWithNbpDataTable Create(IIncidentCase incident_case, bool skip_rows_with_no_data = true)
        {
            if (incident_case == null)
                return null;

            PeriodicVitalWithNbpDataTable table = new PeriodicVitalWithNbpDataTable();

            table.LoadData(incident_case);

            table.SynthesisNbpVitals(incident_case.Events);

            if (!skip_rows_with_no_data)
            {
                table.FillGaps();
            }

            // Marks rows added after LoadData's AcceptChanges, by the NBP step or by FillGaps, as
            // unchanged.
            table.AcceptChanges();
            return table;
        }
    }
}
