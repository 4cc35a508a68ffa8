/*
 * A plain settable holder for a name, county and region IDs and a Dataset string, with no logic.
 */
using NemsisDetermination.Contracts;

namespace NemsisDetermination.Shared
{
    public class DataSetInfo : IDataSetInfo
    {
        #region Implementation of IDataSetInfo

        public string Name { get; set; }

        public int CountyID { get; set; }

        public int RegionID { get; set; }

        public string Dataset { get; set; }

        #endregion
    }
}
