/*
 * Holds process-wide static state: a SqlDatabase handle, an instance name, a SQL Server connection
 * string and an application path.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Util;
using MDTComm.My;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;

namespace MDTComm
{
    [StandardModule]
    internal sealed class Globals
    {
        // Fields
        public static Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase db;
        public static string InstanceName;
        public static string sqlConnection;
        public static string UserAppPath;

        // Methods
        static Globals()
        {
            // This runs once, on first use of the class, so the connection string takes
            // InstanceName as it is at that moment; later assignments to InstanceName do not
            // change sqlConnection.
            string[] textArray1 = new string[] { @"Data Source=", Environment.MachineName.ToString(), @"\OPTIMOBILE;Initial Catalog=", InstanceName, @";User ID=sa;Password=YOUR_PASSWORD"};
            sqlConnection = string.Concat(textArray1);
            UserAppPath = "";
        }
    }
}
