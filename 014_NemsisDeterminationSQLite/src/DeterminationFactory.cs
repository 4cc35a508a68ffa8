/*
 * Builds DatasetDetermination instances either from a client configuration or from an
 * already-built library and service. The configuration path wires a SQLite connection into a
 * data-access object, a library over that, and a service over the library, then gives both library
 * and service to the determination. Both paths wrap any failure in a new exception with a fixed
 * message, log it, and rethrow.
 */
using log4net;
using NemsisDetermination.Contracts;
using NemsisDetermination.Shared;
using NemsisDetermination.SQLite.Lib;
using System;
using System.Data.SQLite;

namespace NemsisDetermination.SQLite
{
	/// <summary>
	/// Factory class for DatasetDetermination objects.
	/// </summary>
  public static class DeterminationFactory
  {
		private static readonly ILog _logger = LogManager.GetLogger(typeof(DeterminationFactory));

		/// <summary>
		/// Creates DatasetDetermination from config's connection or connection string.
		/// </summary>
		public static DatasetDetermination CreateDeterminationEngine(ClientConfiguration config)
		{
			DatasetDetermination instance = null;
			SQLiteConnection connection = null;

			try
			{
				// connect to database with connection or connectionstring

				if (config?.Connection != null)
				{
					// A connection object that is not a SQLiteConnection becomes null here through
					// the as cast, rather than throwing.
					connection = config.Connection as SQLiteConnection;
				}
				else if (!string.IsNullOrEmpty(config?.ConnectionString))
				{
					// The connection string is used only when no Connection object is set, so a
					// Connection wins if both are given.
					connection = new SQLiteConnection(config.ConnectionString);
				}
				else
				{
					// This is also reached when config itself is null, because both
					// null-conditional checks fail; the catch below rewraps it.
					throw new ArgumentException("Instantiation requires either a ConnectionString or Connection object.", nameof(config));
				}

				DAL.DataAccess dbContext = new DAL.DataAccess(connection);
				NemsisDeterminationLibrary library = new NemsisDeterminationLibrary(dbContext);
				DeterminationService service = new DeterminationService(library);

				instance = new DatasetDetermination(library, service);
			}
			catch (Exception ex)
			{
				// The caught exception is kept as the inner exception, and the message names the
				// connection whichever step failed.
				Exception e = new Exception("DeterminationFactory Error - Cannot open new database connection.", ex);
				_logger.Error($"DeterminationFactory Error - Cannot open new database connection. Error: {ex.Message}, Stack trace: {ex.StackTrace}");
				throw e;
			}

			return instance;
		}

		/// <summary>
		/// No database setup happens here, because the caller supplies a ready library and service.
		/// </summary>
		public static DatasetDetermination CreateDeterminationEngine(INemsisDeterminationLib library, INemsisDeterminationService service)
    {
      DatasetDetermination instance = null;
      try
      {
        instance = new DatasetDetermination(library, service);
      }
      catch (Exception ex)
      {
				Exception e = new Exception("DeterminationFactory Error - Cannot open new database connection.", ex);
				_logger.Error($"DeterminationFactory Error - Cannot open new database connection. Error: {ex.Message}, Stack trace: {ex.StackTrace}");
				throw e;
			}
      return instance;
    }
  }
}
