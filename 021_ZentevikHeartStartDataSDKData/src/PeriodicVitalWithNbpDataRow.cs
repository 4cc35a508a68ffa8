/*
 * Extends the periodic vital row with three non-invasive blood pressure values (Nbps, Nbpd, Nbpm),
 * each with its own status. It serves PeriodicVitalWithNbpDataTable, which derives from
 * PeriodicVitalDataTableBase rather than from PeriodicVitalDataTable. For that reason the base row
 * constructor finds no table of its own type, and this constructor assigns all column fields
 * itself.
 */
using System.Data;

namespace Zentevik.HeartStart.DataSDK.Data
{
    public class PeriodicVitalWithNbpDataRow : PeriodicVitalDataRow
    {
        /// <summary>
        /// These are private, unlike the inherited fields, so only this class reads them, through
        /// the Nbp properties.
        /// </summary>
        private DataColumn mNbpsColumn;
        private DataColumn mNbpsStatusColumn;
        private DataColumn mNbpdColumn;
        private DataColumn mNbpdStatusColumn;
        private DataColumn mNbpmColumn;
        private DataColumn mNbpmStatusColumn;

        /// <summary>
        /// The base constructor runs first and leaves the inherited fields null for this table
        /// type. Every line below is therefore needed for the base properties to work.
        /// </summary>
        internal PeriodicVitalWithNbpDataRow(DataRowBuilder builder) : base(builder)
        {
            // Null for any other table type, and then every column field, inherited or new, stays
            // null.
            PeriodicVitalWithNbpDataTable t = Table as PeriodicVitalWithNbpDataTable;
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
                mNbpsColumn = t.NbpsColumn;
                mNbpsStatusColumn = t.NbpsStatusColumn;
                mNbpdColumn = t.NbpdColumn;
                mNbpdStatusColumn = t.NbpdStatusColumn;
                mNbpmColumn = t.NbpmColumn;
                mNbpmStatusColumn = t.NbpmStatusColumn;
            }
        }

        /// <summary>
        /// Reads 0 with status VALID on any row where no NBP sample was written, because of the
        /// column defaults set in AddColumnDefinition.
        /// </summary>
        public decimal Nbps
        {
            get { return (decimal)this[mNbpsColumn]; }
            set { this[mNbpsColumn] = value; }
        }

        public VitalSampleStatus NbpsStatus
        {
            get { return (VitalSampleStatus)this[mNbpsStatusColumn]; }
            set { this[mNbpsStatusColumn] = value; }
        }

        public decimal Nbpd
        {
            get { return (decimal)this[mNbpdColumn]; }
            set { this[mNbpdColumn] = value; }
        }

        public VitalSampleStatus NbpdStatus
        {
            get { return (VitalSampleStatus)this[mNbpdStatusColumn]; }
            set { this[mNbpdStatusColumn] = value; }
        }

        public decimal Nbpm
        {
            get { return (decimal)this[mNbpmColumn]; }
            set { this[mNbpmColumn] = value; }
        }

        public VitalSampleStatus NbpmStatus
        {
            get { return (VitalSampleStatus)this[mNbpmStatusColumn]; }
            set { this[mNbpmStatusColumn] = value; }
        }

    }

}
