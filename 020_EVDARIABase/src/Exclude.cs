/*
 * Immutable table-and-column name pair; ExcludeList.Contains treats two entries as equal when both
 * names match.
 */
namespace EVDARIA.Base
{
	public class Exclude
	{
		private readonly string m_tableName;
		private readonly string m_columnName;

		public Exclude(string tableName, string columnName)
		{
			m_tableName  = tableName;
			m_columnName = columnName;
		}

		public string ColumnName{ get{return m_columnName;} }

		public string TableName{ get{return m_tableName;} }
	}
}
