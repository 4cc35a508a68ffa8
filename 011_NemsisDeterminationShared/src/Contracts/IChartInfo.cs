using System.Data;

namespace NemsisDetermination.Contracts
{
    public interface IChartInfo
    {
        /// <summary>
        /// Unsigned here, but the SQLite library binds it as a signed long.
        /// </summary>
        ulong PRID { get; set; }
        int ServiceID { get; set; }
        string ServiceNEMSISDefaultState { get; set; }
        DataRow Referring { get; set; }
        DataRow Receiving { get; set; }
    }
}
