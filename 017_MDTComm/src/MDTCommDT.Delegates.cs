using Microsoft.VisualBasic;
using System;
using System.Net.Sockets;


namespace MDTComm
{
	public partial class MDTCommDT
	{

    private String getStateSQL(String statelist)
      {
		String sSQL;
		if (statelist.Length <= 2)
        {
          sSQL = "('" + statelist.Replace("'", "''") + "')";
        }
        else
        {
          int i;
          String[] split = statelist.Split(',');

          sSQL = "(";
          for (i = 0; i < split.Length; i++)
          {

            sSQL += "'" + split[i].Replace("'", "''") + "'";
            if (i + 1 != split.Length) sSQL += ", ";
          }
          sSQL += ")";
        }
        return sSQL;
      }
      //Generate a SQL statment to delete a row from a specified table


      /// <summary>
      ///   Returns an SQL DELETE statement that deletes the passed in table ID from the specified table. 
      /// </summary>
      ///  <param name="TableName">Specifies the table against which the DELETE command will be run.</param>
      ///  <param name="TableID">Specifies the ID of  the row to delete.</param>
      ///  <param name="TableID2">Specifies the secondary key used when deleting role_priv rows.</param>
      ///  <returns>Returns an SQL DELETE statment that will delete a specified ID from a specified table.</returns>
		private String getDeleteSQL(String TableName, String TableID, String TableID2 = "")
		{
			String getDeleteSQLRet = default(string);
			switch (TableName)
			{
				case "SERVICES":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE SERVICE_ID = " + TableID;
					break;
				case "UNITS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE UNIT_ID = " + TableID;
					break;
				case "USERS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE USER_ID = " + TableID;
					break;
				case "TB_USER_EXPORT_TYPES":
				case "SERVICES_BILLING":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE SERVICE_ID = " + TableID;
					break;
				case "CMDFAC":
				case "PR_DEFAULTS":
				case "TB_DATAPOINTS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE CMDFAC_ID = " + TableID;
					break;
				case "TB_PROUTCOME_HIDE":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				case "SERVICE_MDT_EKGIMPORT_EVENTS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE EVENT_TYPE = " + TableID;
					break;
				case "TB_PRSTYLET_USED":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				case "TB_PRLARYNGOSCOPE_BLADE":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				case "TB_PRCUFF_FILL":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				case "SERVICE_MDT_EKGIMPORT_REPORTS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE REPORT_TYPE = " + TableID;
					break;
				case "TB_PRCOMMONPLACE":
				case "TB_PREMS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				case "TB_MEDS_CMDFAC":
					getDeleteSQLRet = "DELETE FROM tb_meds WHERE id = " + TableID;
					break;
				case "SEC_ROLE_PRIV":
					if ((TableID2 ?? "") != (""))
					{
						getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ROLE_ID = " + TableID + " and PRIV_ID = " + TableID2;
					}
					break;
				case "SEC_ROLE_USER":
					if ((TableID2 ?? "") != (""))
					{
						getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ROLE_ID = " + TableID + " AND USER_ID = " + TableID2;
					}
					break;
				case "SERVICE_USER":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE USER_ID = " + TableID;
					break;
				case "SEC_ROLE":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ROLE_ID = " + TableID;
					break;
				case "HOSPITAL":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE HOSP_ID = " + TableID;
					break;
				case "TB_PRHOSPITALS":
					if ((TableID2 ?? "") != (""))
					{
						getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE HOSP_ID = " + TableID + " AND REFREC = " + TableID2;
					}
					else
					{
						getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE HOSP_ID = " + TableID;
					}
					break;
				case "SERVICE_MDT_FILTER_AGENCY":
				case "SERVICE_MDT_FILTER_USER":
				case "TB_DB_MDC_SCHEMA":
				case "TB_ZONES_MILEAGE":
				case "TB_UTIL_AGE_TYPE":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = '" + (TableID ?? "").Replace("'", "''") + "'";
					break;
				case "TB_PRMVI_POSITION":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = '" + (TableID ?? "").Replace("'", "''") + "'";
					break;
				case "TB_RPT_COLUMNS":
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
				default:
					getDeleteSQLRet = "DELETE FROM " + TableName + " WHERE ID = " + TableID;
					break;
			}
			return getDeleteSQLRet;
		}

        public delegate void tblListRecEventHandler(String ds);

        public delegate void ProcessingTableEventHandler(String tablename);

        public delegate void IncomingPrintSytleEventHandler(String info);

        public delegate void uploadCompleteEventHandler(String tableName);

        public delegate void chartUploadCompleteEventHandler(String info);

        public delegate void errorEventEventHandler(String exString);

        public delegate void newTimeStampEventHandler(String ts);

        public delegate void CompletedTableEventHandler(String tablename);

        public delegate void ReDownloadTableEventHandler(String tablename);


        // the following code defines the start of the table download

        public delegate void CreatingTableEventHandler(String tablename);

        public delegate void CompleteObjectEventHandler(String ObType, String ObName);

        // the following code defines the MDT authorization staus

        public delegate void AuthStatusEventHandler(bool status);

        // the following code defines the MDT registrationstatus

        public delegate void RegStatusEventHandler(bool status);

        // the following code defines the MDT Expored Client Error

        public delegate void AccessExpiredEventHandler();

        // the following code defines the success of the Update action

        public delegate void UpdateCompleteEventHandler();

        public delegate void AttachCompleteEventHandler(String filename);

        public delegate void PrintStyleCompleteEventHandler(String info);

        public delegate void IncomingRainofFireEventHandler(String fireInfo);
	}
}
