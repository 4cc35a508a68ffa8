/*
 * A concrete table holding the twelve base vital leads, built only through Create. Create loads
 * the incident's vital segments, optionally adds default rows for missing ElapsedTime steps, then
 * accepts changes so every row starts unchanged.
 */
using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    public class PeriodicVitalDataTable : PeriodicVitalDataTableBase<PeriodicVitalDataRow>
    {
        private PeriodicVitalDataTable()
        {
            // name the table
            TableName = "PeriodicVitalDataTable";
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new PeriodicVitalDataRow(builder);
        }

        /// <summary>
        /// Returns null for a null incident. Gap rows are added only when skip_rows_with_no_data is
        /// false.
        /// </summary>
        public static PeriodicVitalDataTable Create(IIncidentCase incident_case, bool skip_rows_with_no_data = true)
        {
            if (incident_case == null)
                return null;

            PeriodicVitalDataTable table = new PeriodicVitalDataTable();

            table.LoadData(incident_case);

            if (!skip_rows_with_no_data)
            {
                table.FillGaps();
            }

            // Needed because FillGaps runs after LoadData's own AcceptChanges, and the rows it
            // adds would otherwise stay in the Added state.
            table.AcceptChanges();
            return table;
        }
    }
}
