using log4net;
using NemsisDetermination.Contracts;
using NemsisDetermination.Shared;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NemsisDetermination.SQLite
{
	/// <summary>
	/// Determination class for detecting NEMSIS datasets corresponding to trees and questions that had rule hits. 
	/// </summary>
	public class DatasetDetermination : IDatasetDetermination
	{
		INemsisDeterminationLib _library;
		INemsisDeterminationService _service;

		private static readonly ILog _logger = LogManager.GetLogger(typeof(DatasetDetermination));

		/// <summary>
		/// Hidden so every instance is built with both a library and a service.
		/// </summary>
		private DatasetDetermination()
		{
		}
		public DatasetDetermination(INemsisDeterminationLib library, INemsisDeterminationService service)
		{
			_library = library;
			_service = service;
		}

		#region IDatasetDetermination

		/// <summary>
		/// Gets NemsisDataset info in the form of a collection of dataset names.
		/// </summary>
		public ICollection<string> GetNemsisDatasetInfoCollection(ulong prid)
		{
            List<string> datasets = new List<string>();
			// The service is stateful: the set call must come before the get call, or the get
			// returns whatever an earlier record left behind.
			_service.SetExportedDataSets(prid);
            string strDatasets = _service.GetExportedDataSets();
            // An empty or null result yields an empty list rather than one empty entry.
            if (!string.IsNullOrEmpty(strDatasets))
              datasets.AddRange(strDatasets.Split(',').ToList());

            return datasets;
		}

		/// <summary>
		/// Returns NemsisDataset info in as comma separated string;
		/// </summary>
		public string GetNemsisDatasetInfoCsv(ulong prid)
		{

			// Same set-then-get order as the collection method; the text is returned as the
			// service gives it, so it may be null or empty.
			_service.SetExportedDataSets(prid);
			return _service.GetExportedDataSets();
		}

		#endregion IDatasetDetermination


	}
}
