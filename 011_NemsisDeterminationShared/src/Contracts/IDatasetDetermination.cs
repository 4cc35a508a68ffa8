using System.Collections.Generic;

namespace NemsisDetermination.Contracts
{
    public interface IDatasetDetermination
    {
        ICollection<string> GetNemsisDatasetInfoCollection(ulong prid);
        /// <summary>
        /// The example prints this result for each PRID it is given.
        /// </summary>
        string GetNemsisDatasetInfoCsv(ulong prid);
    }
}
