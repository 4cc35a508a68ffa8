/*
 * Holds one chart's determination context: its PRID, service ID, service default state, and the
 * first referring and receiving location rows, which DeterminationService fills while loading.
 */
using System.Data;
using log4net;
using NemsisDetermination.Contracts;

namespace NemsisDetermination.Shared
{
    public class ChartInfo : IChartInfo
    {
        #region Implementation of IChartInfo

        public ulong PRID
        {
            get; set;
        }

        public int ServiceID
        {
            get; set;
        }

        public string ServiceNEMSISDefaultState
        {
            get; set;
        }

        public DataRow Referring
        {
            get; set;
        }

        public DataRow Receiving
        {
            get; set;
        }
        #endregion
    }
}
