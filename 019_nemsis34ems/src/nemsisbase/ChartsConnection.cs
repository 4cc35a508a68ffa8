using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace nemsisbase
{
    /// <summary>
    /// The charts database connection shared by one data access object. Open and Close nest: the
    /// connection opens on the first Open and closes when the last Close matches it.
    /// </summary>
    public class ChartsConnection : IDisposable
    {
        private int openCount;

        public OracleConnection Connection { get; private set; }

        public ConnectionState State
        {
            get { return Connection.State; }
        }

        public ChartsConnection(string connectionString)
        {
            Connection = new OracleConnection(connectionString);
        }

        public void Open()
        {
            if (Connection.State != ConnectionState.Open)
            {
                Connection.Open();
                openCount = 0;
            }
            openCount++;
        }

        public void Close()
        {
            if (--openCount <= 0)
            {
                openCount = 0;
                Connection.Close();
            }
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }
}
