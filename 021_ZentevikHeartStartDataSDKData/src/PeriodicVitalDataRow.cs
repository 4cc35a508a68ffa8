/*
 * Wraps one row of a periodic vital-sign table and exposes each cell as a typed property:
 * ElapsedTime as an int, and for each of twelve measurements a decimal value with a
 * VitalSampleStatus beside it. The table creates these rows through its NewRowFromBuilder
 * override. The constructor copies the table's DataColumn objects into fields, so each property
 * reads or writes its cell by column object rather than by name. Getters unbox the cell directly,
 * which relies on the table's column types: int for ElapsedTime, decimal for values and
 * VitalSampleStatus for statuses.
 */
using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    public class PeriodicVitalDataRow : DataRow
    {
        /// <summary>
        /// Column references taken from the owning table. They are protected so that
        /// PeriodicVitalWithNbpDataRow can assign them itself when its table is not a
        /// PeriodicVitalDataTable.
        /// </summary>
        protected DataColumn mElapsedTimeColumn;
        protected DataColumn mEtCO2Column;
        protected DataColumn mEtCO2StatusColumn;
        protected DataColumn mAwRRColumn;
        protected DataColumn mAwRRStatusColumn;
        protected DataColumn mTempColumn;
        protected DataColumn mTempStatusColumn;
        protected DataColumn mHrColumn;
        protected DataColumn mHrStatusColumn;
        protected DataColumn mIbpP1sColumn;
        protected DataColumn mIbpP1sStatusColumn;
        protected DataColumn mIbpP1dColumn;
        protected DataColumn mIbpP1dStatusColumn;
        protected DataColumn mIbpP1mColumn;
        protected DataColumn mIbpP1mStatusColumn;
        protected DataColumn mIbpP2sColumn;
        protected DataColumn mIbpP2sStatusColumn;
        protected DataColumn mIbpP2dColumn;
        protected DataColumn mIbpP2dStatusColumn;
        protected DataColumn mIbpP2mColumn;
        protected DataColumn mIbpP2mStatusColumn;
        protected DataColumn mSpO2Column;
        protected DataColumn mSpO2StatusColumn;
        protected DataColumn mPulseColumn;
        protected DataColumn mPulseStatusColumn;

        /// <summary>
        /// Called by the DataTable machinery through NewRowFromBuilder. Once base(builder) returns,
        /// Table refers to the table that is creating the row, which is why the column lookups can
        /// follow.
        /// </summary>
        internal PeriodicVitalDataRow(DataRowBuilder builder) : base(builder)
        {
            // The cast gives null for a table that does not derive from PeriodicVitalDataTable.
            // PeriodicVitalWithNbpDataTable is such a table, because it derives from
            // PeriodicVitalDataTableBase directly. In that case every field stays null here and
            // the subclass constructor fills them instead.
            PeriodicVitalDataTable t = Table as PeriodicVitalDataTable;
            if (t != null)
            {
                mElapsedTimeColumn = t.ElapsedTimeColumn;
                mEtCO2Column = t.EtCO2Column;
                mEtCO2StatusColumn = t.EtCO2StatusColumn;
                mAwRRColumn = t.AwRRColumn;
                mAwRRStatusColumn = t.AwRRStatusColumn;
                mTempColumn = t.TempColumn;
                mTempStatusColumn = t.TempStatusColumn;
                mHrColumn = t.HrColumn;
                mHrStatusColumn = t.HrStatusColumn;
                mIbpP1sColumn = t.IbpP1sColumn;
                mIbpP1sStatusColumn = t.IbpP1sStatusColumn;
                mIbpP1dColumn = t.IbpP1dColumn;
                mIbpP1dStatusColumn = t.IbpP1dStatusColumn;
                mIbpP1mColumn = t.IbpP1mColumn;
                mIbpP1mStatusColumn = t.IbpP1mStatusColumn;
                mIbpP2sColumn = t.IbpP2sColumn;
                mIbpP2sStatusColumn = t.IbpP2sStatusColumn;
                mIbpP2dColumn = t.IbpP2dColumn;
                mIbpP2dStatusColumn = t.IbpP2dStatusColumn;
                mIbpP2mColumn = t.IbpP2mColumn;
                mIbpP2mStatusColumn = t.IbpP2mStatusColumn;
                mSpO2Column = t.SpO2Column;
                mSpO2StatusColumn = t.SpO2StatusColumn;
                mPulseColumn = t.PulseColumn;
                mPulseStatusColumn = t.PulseStatusColumn;
            }
        }

        /// <summary>
        /// This is the table's primary key, and both Rows.Find and the gap filling look rows up by
        /// it. Setting it to a value another row in the same table already holds violates the
        /// primary key constraint.
        /// </summary>
        public int ElapsedTime
        {
            get { return (int)this[mElapsedTimeColumn]; }
            set { this[mElapsedTimeColumn] = value; }
        }

        /// <summary>
        /// Loading converts float samples to decimal before storing them. A row created for another
        /// lead's sample, or only to fill a gap, keeps this column's default of 0.
        /// </summary>
        public decimal EtCO2
        {
            get { return (decimal)this[mEtCO2Column]; }
            set { this[mEtCO2Column] = value; }
        }

        /// <summary>
        /// Status columns reject DBNull and default to VALID. A row with no sample for this lead
        /// therefore reports VALID next to a value of 0.
        /// </summary>
        public VitalSampleStatus EtCO2Status
        {
            get { return (VitalSampleStatus)this[mEtCO2StatusColumn]; }
            set { this[mEtCO2StatusColumn] = value; }
        }

        public decimal AwRR
        {
            get { return (decimal)this[mAwRRColumn]; }
            set { this[mAwRRColumn] = value; }
        }

        public VitalSampleStatus AwRRStatus
        {
            get { return (VitalSampleStatus)this[mAwRRStatusColumn]; }
            set { this[mAwRRStatusColumn] = value; }
        }

        public decimal Temp
        {
            get { return (decimal)this[mTempColumn]; }
            set { this[mTempColumn] = value; }
        }

        public VitalSampleStatus TempStatus
        {
            get { return (VitalSampleStatus)this[mTempStatusColumn]; }
            set { this[mTempStatusColumn] = value; }
        }

        public decimal Hr
        {
            get { return (decimal)this[mHrColumn]; }
            set { this[mHrColumn] = value; }
        }

        public VitalSampleStatus HrStatus
        {
            get { return (VitalSampleStatus)this[mHrStatusColumn]; }
            set { this[mHrStatusColumn] = value; }
        }

        /// <summary>
        /// IBP is stored as two sets, P1 and P2, each with s, d and m values. Every one of the six
        /// has its own status column and is bound to its own lead name (ibpP1s through ibpP2m) in
        /// the table constructor.
        /// </summary>
        public decimal IbpP1s
        {
            get { return (decimal)this[mIbpP1sColumn]; }
            set { this[mIbpP1sColumn] = value; }
        }

        public VitalSampleStatus IbpP1sStatus
        {
            get { return (VitalSampleStatus)this[mIbpP1sStatusColumn]; }
            set { this[mIbpP1sStatusColumn] = value; }
        }

        public decimal IbpP1d
        {
            get { return (decimal)this[mIbpP1dColumn]; }
            set { this[mIbpP1dColumn] = value; }
        }

        public VitalSampleStatus IbpP1dStatus
        {
            get { return (VitalSampleStatus)this[mIbpP1dStatusColumn]; }
            set { this[mIbpP1dStatusColumn] = value; }
        }

        public decimal IbpP1m
        {
            get { return (decimal)this[mIbpP1mColumn]; }
            set { this[mIbpP1mColumn] = value; }
        }

        public VitalSampleStatus IbpP1mStatus
        {
            get { return (VitalSampleStatus)this[mIbpP1mStatusColumn]; }
            set { this[mIbpP1mStatusColumn] = value; }
        }

        public decimal IbpP2s
        {
            get { return (decimal)this[mIbpP2sColumn]; }
            set { this[mIbpP2sColumn] = value; }
        }

        public VitalSampleStatus IbpP2sStatus
        {
            get { return (VitalSampleStatus)this[mIbpP2sStatusColumn]; }
            set { this[mIbpP2sStatusColumn] = value; }
        }

        public decimal IbpP2d
        {
            get { return (decimal)this[mIbpP2dColumn]; }
            set { this[mIbpP2dColumn] = value; }
        }

        public VitalSampleStatus IbpP2dStatus
        {
            get { return (VitalSampleStatus)this[mIbpP2dStatusColumn]; }
            set { this[mIbpP2dStatusColumn] = value; }
        }

        public decimal IbpP2m
        {
            get { return (decimal)this[mIbpP2mColumn]; }
            set { this[mIbpP2mColumn] = value; }
        }

        public VitalSampleStatus IbpP2mStatus
        {
            get { return (VitalSampleStatus)this[mIbpP2mStatusColumn]; }
            set { this[mIbpP2mStatusColumn] = value; }
        }

        public decimal SpO2
        {
            get { return (decimal)this[mSpO2Column]; }
            set { this[mSpO2Column] = value; }
        }

        public VitalSampleStatus SpO2Status
        {
            get { return (VitalSampleStatus)this[mSpO2StatusColumn]; }
            set { this[mSpO2StatusColumn] = value; }
        }

        /// <summary>
        /// Pulse and HR are separate columns bound to different leads ("pulse" and "hR"), so one
        /// does not fill in the other.
        /// </summary>
        public decimal Pulse
        {
            get { return (decimal)this[mPulseColumn]; }
            set { this[mPulseColumn] = value; }
        }

        public VitalSampleStatus PulseStatus
        {
            get { return (VitalSampleStatus)this[mPulseStatusColumn]; }
            set { this[mPulseStatusColumn] = value; }
        }

    }

}
