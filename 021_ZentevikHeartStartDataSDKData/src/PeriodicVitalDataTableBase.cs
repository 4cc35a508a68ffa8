/*
 * Builds a DataTable keyed by elapsed time from the vital-data segments of an incident case. Each
 * measurement is a value column paired with a status column, and both are registered under the
 * lead id found for its lead name. LoadData sends each segment to AddSegmentData, which uses the
 * segment's SourceLeadID to pick the column pair. It then writes one sample per ElapsedTime step,
 * starting at the segment start rounded up to whole thousands of time units. ExtendedProperties
 * link each value column to its status column in both directions and store the segment unit on the
 * value column. The static helpers use those properties to answer questions about any DataColumn.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    /// <summary>
    /// Generic typed-table base. Rows come back as T through the indexer and GetNewRow, which
    /// relies on the concrete table overriding NewRowFromBuilder to build a T.
    /// </summary>
    public abstract class TypedDataTable<T> : TypedTableBase<T> where T : DataRow
    {
        internal TypedDataTable() : base()
        {
        }

        /// <summary>
        /// Indexes by position in Rows, not by ElapsedTime. An out-of-range index throws from the
        /// Rows collection.
        /// </summary>
        public T this[int index]
        {
            get { return (T)this.Rows[index]; }
        }

        protected override Type GetRowType()
        {
            return typeof(T);
        }

        /// <summary>
        /// NewRow creates a detached row through NewRowFromBuilder. The caller must still set
        /// ElapsedTime and call Rows.Add.
        /// </summary>
        public T GetNewRow()
        {
            return (T)this.NewRow();
        }
    }

    public abstract class PeriodicVitalDataTableBase<T> : TypedDataTable<T> where T : PeriodicVitalDataRow
    {
        private DataColumn mElapsedTimeColumn;
        private DataColumn mEtCO2Column;
        private DataColumn mEtCO2StatusColumn;
        private DataColumn mAwRRColumn;
        private DataColumn mAwRRStatusColumn;
        private DataColumn mTempColumn;
        private DataColumn mTempStatusColumn;
        private DataColumn mHrColumn;
        private DataColumn mHrStatusColumn;
        private DataColumn mIbpP1sColumn;
        private DataColumn mIbpP1sStatusColumn;
        private DataColumn mIbpP1dColumn;
        private DataColumn mIbpP1dStatusColumn;
        private DataColumn mIbpP1mColumn;
        private DataColumn mIbpP1mStatusColumn;
        private DataColumn mIbpP2sColumn;
        private DataColumn mIbpP2sStatusColumn;
        private DataColumn mIbpP2dColumn;
        private DataColumn mIbpP2dStatusColumn;
        private DataColumn mIbpP2mColumn;
        private DataColumn mIbpP2mStatusColumn;
        private DataColumn mSpO2Column;
        private DataColumn mSpO2StatusColumn;
        private DataColumn mPulseColumn;
        private DataColumn mPulseStatusColumn;
        /// <summary>
        /// Both maps are keyed by the lead id from ECGLeadLUT. AddSegmentData uses them to route a
        /// segment to its column pair, so a segment whose lead is not listed here is ignored.
        /// </summary>
        private Dictionary<int, DataColumn> mValueColumns = new Dictionary<int, DataColumn>();
        private Dictionary<int, DataColumn> mStatusColumns = new Dictionary<int, DataColumn>();
        /// <summary>
        /// This base constructor runs before any derived constructor. The twelve lead columns
        /// therefore always exist before a subclass appends its own pairs or sets TableName.
        /// </summary>
        internal PeriodicVitalDataTableBase()
        {
            // add columns and such
            mElapsedTimeColumn = Columns.Add("ElapsedTime", typeof(int));
            // With ElapsedTime as the primary key, Rows.Find(et) works and each ElapsedTime can
            // appear in only one row.
            PrimaryKey = new DataColumn[] { mElapsedTimeColumn };

            AddColumnDefinition("etCO2", "EtCO2", ref mEtCO2Column, "EtCO2Status", ref mEtCO2StatusColumn);
            AddColumnDefinition("awRR", "AwRR", ref mAwRRColumn, "AwRRStatus", ref mAwRRStatusColumn);
            AddColumnDefinition("temp", "Temp", ref mTempColumn, "TempStatus", ref mTempStatusColumn);
            AddColumnDefinition("hR", "Hr", ref mHrColumn, "HrStatus", ref mHrStatusColumn);
            AddColumnDefinition("ibpP1s", "IbpP1s", ref mIbpP1sColumn, "IbpP1sStatus", ref mIbpP1sStatusColumn);
            AddColumnDefinition("ibpP1d", "IbpP1d", ref mIbpP1dColumn, "IbpP1dStatus", ref mIbpP1dStatusColumn);
            AddColumnDefinition("ibpP1m", "IbpP1m", ref mIbpP1mColumn, "IbpP1mStatus", ref mIbpP1mStatusColumn);
            AddColumnDefinition("ibpP2s", "IbpP2s", ref mIbpP2sColumn, "IbpP2sStatus", ref mIbpP2sStatusColumn);
            AddColumnDefinition("ibpP2d", "IbpP2d", ref mIbpP2dColumn, "IbpP2dStatus", ref mIbpP2dStatusColumn);
            AddColumnDefinition("ibpP2m", "IbpP2m", ref mIbpP2mColumn, "IbpP2mStatus", ref mIbpP2mStatusColumn);
            AddColumnDefinition("spO2", "SpO2", ref mSpO2Column, "SpO2Status", ref mSpO2StatusColumn);
            AddColumnDefinition("pulse", "Pulse", ref mPulseColumn, "PulseStatus", ref mPulseStatusColumn);
        }

        /// <summary>
        /// Adds a decimal value column and a VitalSampleStatus status column, both non-nullable,
        /// and records the ref fields for the typed properties. Because Dictionary.Add throws on a
        /// duplicate key, two lead names that map to the same id make the constructor fail. Adding
        /// a column name that already exists also makes the constructor fail.
        /// </summary>
        protected void AddColumnDefinition(string lead_name, string value_column_name, ref DataColumn value_column, string status_column_name, ref DataColumn status_column)
        {
            int source_lead_id = ECGLeadLUT.Lookup(lead_name);
            value_column = Columns.Add(value_column_name, typeof(decimal));
            value_column.AllowDBNull = false;
            value_column.DefaultValue = (decimal)0;
            // Registered under the lead id, not the column name. Segments are matched through
            // SourceLeadID.
            mValueColumns.Add(source_lead_id, value_column);

            status_column = Columns.Add(status_column_name, typeof(VitalSampleStatus));
            status_column.AllowDBNull = false;
            status_column.DefaultValue = VitalSampleStatus.VALID;
            mStatusColumns.Add(source_lead_id, status_column);

            // These links let the static helpers below go from a value column to its status column
            // and back, for any column of this table.
            value_column.ExtendedProperties["isValueColumn"] = true;
            value_column.ExtendedProperties["statusColumn"] = status_column;
            status_column.ExtendedProperties["isStatusColumn"] = true;
            status_column.ExtendedProperties["valueColumn"] = value_column;
        }
        internal DataColumn ElapsedTimeColumn
        {
            get { return mElapsedTimeColumn; }
        }

        internal DataColumn EtCO2Column
        {
            get { return mEtCO2Column; }
        }

        internal DataColumn EtCO2StatusColumn
        {
            get { return mEtCO2StatusColumn; }
        }

        internal DataColumn AwRRColumn
        {
            get { return mAwRRColumn; }
        }

        internal DataColumn AwRRStatusColumn
        {
            get { return mAwRRStatusColumn; }
        }

        internal DataColumn TempColumn
        {
            get { return mTempColumn; }
        }

        internal DataColumn TempStatusColumn
        {
            get { return mTempStatusColumn; }
        }

        internal DataColumn HrColumn
        {
            get { return mHrColumn; }
        }

        internal DataColumn HrStatusColumn
        {
            get { return mHrStatusColumn; }
        }

        internal DataColumn IbpP1sColumn
        {
            get { return mIbpP1sColumn; }
        }

        internal DataColumn IbpP1sStatusColumn
        {
            get { return mIbpP1sStatusColumn; }
        }

        internal DataColumn IbpP1dColumn
        {
            get { return mIbpP1dColumn; }
        }

        internal DataColumn IbpP1dStatusColumn
        {
            get { return mIbpP1dStatusColumn; }
        }

        internal DataColumn IbpP1mColumn
        {
            get { return mIbpP1mColumn; }
        }

        internal DataColumn IbpP1mStatusColumn
        {
            get { return mIbpP1mStatusColumn; }
        }

        internal DataColumn IbpP2sColumn
        {
            get { return mIbpP2sColumn; }
        }

        internal DataColumn IbpP2sStatusColumn
        {
            get { return mIbpP2sStatusColumn; }
        }

        internal DataColumn IbpP2dColumn
        {
            get { return mIbpP2dColumn; }
        }

        internal DataColumn IbpP2dStatusColumn
        {
            get { return mIbpP2dStatusColumn; }
        }

        internal DataColumn IbpP2mColumn
        {
            get { return mIbpP2mColumn; }
        }

        internal DataColumn IbpP2mStatusColumn
        {
            get { return mIbpP2mStatusColumn; }
        }

        internal DataColumn SpO2Column
        {
            get { return mSpO2Column; }
        }

        internal DataColumn SpO2StatusColumn
        {
            get { return mSpO2StatusColumn; }
        }

        internal DataColumn PulseColumn
        {
            get { return mPulseColumn; }
        }

        internal DataColumn PulseStatusColumn
        {
            get { return mPulseStatusColumn; }
        }

        /// <summary>
        /// Returns early, leaving an empty table, when the case has no vital segments. Later
        /// segments overwrite cells that earlier segments wrote at the same ElapsedTime.
        /// </summary>
        protected virtual void LoadData(IIncidentCase incident_case)
        {
            VitalDataSegmentCollection vitals = incident_case.VitalDataSegments;

            if (vitals == null || vitals.Count == 0)
            {
                return;
            }

            for (int i = 0; i < vitals.Count; i++)
            {
                AddSegmentData(vitals[i]);
            }

            // Marks the loaded rows unchanged before any later step adds rows.
            AcceptChanges();
        }

        /// <summary>
        /// Adds default rows (value 0, status VALID) for each ElapsedTime missing between the first
        /// and last row, so the table becomes a continuous sequence. Existing rows are left
        /// untouched.
        /// </summary>
        protected void FillGaps()
        {
            if (Rows.Count == 0)
                return;

            PeriodicVitalDataRow r;
            int first_et, last_et, et;

            // The range ends come from the first and last rows in Rows order, which is insertion
            // order, not from the minimum and maximum ElapsedTime.
            r = this[0];
            first_et = r.ElapsedTime;
            r = this[this.Rows.Count - 1];
            last_et = r.ElapsedTime;

            // Skips the scan when the count already covers the span. Example: rows at 10, 11 and
            // 14 give 3 < 14 - 10 + 1 = 5, so the loop visits 11, 12 and 13 and adds 12 and 13.
            if (Rows.Count < last_et - first_et + 1)
            {
                for (et = first_et + 1; et < last_et; et++)
                {
                    DataRow row = Rows.Find(et);
                    if (row == null)
                    {
                        r = GetNewRow();
                        r.ElapsedTime = et;
                        Rows.Add(r);
                    }
                }
            }

        }

        /// <summary>
        /// Writes one segment's samples into consecutive ElapsedTime rows and creates any row that
        /// does not exist yet.
        /// </summary>
        private void AddSegmentData(IVitalDataSegment seg)
        {
            int n = seg.NSamples;
            float[] data = new float[n];
            VitalSampleStatus[] histat = new VitalSampleStatus[n];

            // GetData's return value replaces n, so the loop covers only the samples actually
            // returned and not NSamples.
            n = seg.GetData(0, ref data, ref histat);
            int start_time = seg.StartTime;
            // Integer ceiling of start_time / 1000 for non-negative values. For example, 1500
            // gives 2499 / 1000 = 2, 2000 gives 2, and 0 gives 0.
            int et = (start_time + 999) / 1000;

            // The lead lookup happens before any row is created, so a segment with an unregistered
            // lead adds no rows.
            DataColumn datacol = null, statcol = null;

            // find the right columns
            if (!mValueColumns.TryGetValue(seg.SourceLeadID, out datacol) ||
                !mStatusColumns.TryGetValue(seg.SourceLeadID, out statcol))
                return;

            // The unit is stored per column, so the last segment loaded for a lead sets the unit
            // that DataUnit reports.
            datacol.ExtendedProperties["unit"] = seg.Unit;

            for (int i = 0; i < n; i++)
            {
                // Looks up the row by primary key. A segment that overlaps rows made by other
                // leads fills the cells of those rows instead of adding new ones.
                DataRow r = Rows.Find(et);
                if (r == null)
                {
                    PeriodicVitalDataRow pr = GetNewRow();
                    pr.ElapsedTime = et;
                    Rows.Add(pr);
                    r = pr;
                }
                // The explicit float-to-decimal conversion throws OverflowException for NaN,
                // infinity or values outside the decimal range.
                r[datacol] = (decimal)data[i];
                r[statcol] = histat[i];
                et++;
            }
        }

        /// <summary>
        /// Looks up the column by name and passes it to the static overload. Unknown names raise
        /// KeyNotFoundException because the DataColumnCollection name indexer returns null for
        /// them.
        /// </summary>
        public MeasurementUnit DataUnit(string column_name)
        {
            if (column_name == null)
                throw new ArgumentNullException("column_name");
            DataColumn col = Columns[column_name];
            if (col == null)
                throw new KeyNotFoundException(String.Format("No such column '{0}'", column_name));
            return DataUnit(col);
        }

        /// <summary>
        /// Returns the unit that AddSegmentData stored on the column. It falls back to MILLIVOLT
        /// for a null column, a missing property or a value that is not a MeasurementUnit, which
        /// includes every status column and any lead that had no segment.
        /// </summary>
        public static MeasurementUnit DataUnit(DataColumn column)
        {
            if (column != null)
            {
                try
                {
                    object prop = column.ExtendedProperties["unit"];
                    if (prop != null)
                    {
                        return (MeasurementUnit)prop;
                    }
                }
                catch (Exception)
                {
                    // fall through and return default unit
                }
            }
            return MeasurementUnit.MILLIVOLT;
        }

        /// <summary>
        /// True only for columns that AddColumnDefinition marked as value columns; false for
        /// ElapsedTime and for columns from other tables.
        /// </summary>
        public static bool IsValueColumn(DataColumn column)
        {
            return IsColumnOfType("isValueColumn", column);
        }

        public static bool IsStatusColumn(DataColumn column)
        {
            return IsColumnOfType("isStatusColumn", column);
        }

        public static DataColumn GetCorrespondingValueColumn(DataColumn status_column)
        {
            return GetConjugateColumn("valueColumn", status_column);
        }

        public static DataColumn GetCorrespondingStatusColumn(DataColumn value_column)
        {
            return GetConjugateColumn("statusColumn", value_column);
        }

        /// <summary>
        /// Returns the stored flag only when the property is present and is a bool. A missing
        /// property or a property of another type gives false.
        /// </summary>
        private static bool IsColumnOfType(string column_type_property_name, DataColumn column)
        {
            if (column != null)
            {
                try
                {
                    object expval = column.ExtendedProperties[column_type_property_name];
                    if (expval != null)
                    {
                        return (bool)expval;
                    }
                }
                catch (Exception)
                {
                    // fall through and return false
                }
            }
            return false;
        }

        /// <summary>
        /// Uses "as", so a property that is missing or is not a DataColumn gives null, the same
        /// result as a null argument.
        /// </summary>
        private static DataColumn GetConjugateColumn(string conjugate_column_property_name, DataColumn column)
        {
            if (column != null)
            {
                DataColumn other = null;
                try
                {
                    other = column.ExtendedProperties[conjugate_column_property_name] as DataColumn;
                    return other;
                }
                catch (Exception)
                {
                    // fall through and return null
                }
            }
            return null;
        }
    }

}
