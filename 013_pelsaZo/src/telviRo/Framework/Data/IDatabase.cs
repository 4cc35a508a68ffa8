using System.Data;

namespace telviRo.Framework.Data
{
    /// <summary>
    /// The data layer: a database that makes commands from SQL text.
    /// </summary>
    public interface IDatabase
    {
        IDatabaseCommand CreateCommand(string sql);
    }

    /// <summary>
    /// One SQL statement, run when its result is asked for.
    /// </summary>
    public interface IDatabaseCommand
    {
        DataTable AsDataTable();

        /// <summary>
        /// The first column of the first row; default(T) when there is no row or the value is null.
        /// </summary>
        T AsScalar<T>();
    }
}
