using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Management;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.Reflection;
using log4net;
//Error logging happens within cMDTCommError module

namespace MDTComm
{
    public partial class MDTCommDT
    {
        private string srecfile;

#region EVENTS
        
public event AuthStatusEventHandler AuthStatus;
        public event ProcessingTableEventHandler ProcessingTable;
        public event CreatingTableEventHandler CreatingTable;
        public event CompletedTableEventHandler CompletedTable;
        public event IncomingRainofFireEventHandler IncomingRainofFire;		
        public event RegStatusEventHandler RegStatus;
        public event errorEventEventHandler errorEvent;
        public event chartUploadCompleteEventHandler chartUploadComplete;
        public event AttachCompleteEventHandler AttachComplete;
        public event newTimeStampEventHandler newTimeStamp;
        public event IncomingPrintSytleEventHandler IncomingPrintSytle;
        public event PrintStyleCompleteEventHandler PrintStyleComplete;
        public event UpdateCompleteEventHandler UpdateComplete;
        public event AccessExpiredEventHandler AccessExpired;
        public event ReDownloadTableEventHandler ReDownloadTable;
        public event CompleteObjectEventHandler CompleteObject;
        public event tblListRecEventHandler tblListRec;
        public event uploadCompleteEventHandler uploadComplete;

        // MDTCommDT.Commands, .TableReload and .Updates raise the events through these names, as Visual Basic names an event's backing field.
        private AccessExpiredEventHandler AccessExpiredEvent { get { return AccessExpired; } }
        private AttachCompleteEventHandler AttachCompleteEvent { get { return AttachComplete; } }
        private AuthStatusEventHandler AuthStatusEvent { get { return AuthStatus; } }
        private CompleteObjectEventHandler CompleteObjectEvent { get { return CompleteObject; } }
        private CompletedTableEventHandler CompletedTableEvent { get { return CompletedTable; } }
        private CreatingTableEventHandler CreatingTableEvent { get { return CreatingTable; } }
        private IncomingPrintSytleEventHandler IncomingPrintSytleEvent { get { return IncomingPrintSytle; } }
        private IncomingRainofFireEventHandler IncomingRainofFireEvent { get { return IncomingRainofFire; } }
        private PrintStyleCompleteEventHandler PrintStyleCompleteEvent { get { return PrintStyleComplete; } }
        private ReDownloadTableEventHandler ReDownloadTableEvent { get { return ReDownloadTable; } }
        private RegStatusEventHandler RegStatusEvent { get { return RegStatus; } }
        private UpdateCompleteEventHandler UpdateCompleteEvent { get { return UpdateComplete; } }
        private chartUploadCompleteEventHandler chartUploadCompleteEvent { get { return chartUploadComplete; } }
        private errorEventEventHandler errorEventEvent { get { return errorEvent; } }
        private newTimeStampEventHandler newTimeStampEvent { get { return newTimeStamp; } }
        private tblListRecEventHandler tblListRecEvent { get { return tblListRec; } }
        private uploadCompleteEventHandler uploadCompleteEvent { get { return uploadComplete; } }
        
#endregion

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private SqlCommand cmdSpecialCommand;

        private string applicationPath;

        public MDTCommDT(string appPath, string dbName)
        {
            applicationPath = appPath;
            

            Globals.sqlConnection = "Data Source=" + System.Environment.MachineName.ToString() + "\\sqlexpress;Initial Catalog=" + dbName + ";User ID=sa;Password=<password>;Connection Timeout = 1000";

            //Create a SQL database object
            Globals.db = new SqlDatabase(Globals.sqlConnection);

        }


        //Create and write the data from the server to the recieve file.
//--------------------------------------------
        public void MakeRecieveFile(string s)
        {
            try
            {
                string sLoadSQL = null;
                string sRunSQL = null;

                if (!System.IO.File.Exists(srecfile))
                {
                    srecfile = sMakeFileName();
                }

                MakeCommand(s, ref sLoadSQL, ref sRunSQL);

                //The main workhorse part of the procedure.
                ////That part of the s buffer is copied to a file and then to the table
                FileStream fs = new FileStream(srecfile, FileMode.Append, FileAccess.Write);
                StreamWriter myWriter = new StreamWriter(fs);

                //Remove do function from data
                s = s.Remove(0, s.IndexOf("|") + 1);

                //The attach function has the command that generated the Data
                //Need to remove the command from data for DB
                s = s.Replace(sLoadSQL + sRunSQL + "|", "");

                s = s.Replace("\x1", "");

                myWriter.Write(s);
                myWriter.Close();
                fs.Close();

                if (System.IO.File.Exists(srecfile) & !string.IsNullOrEmpty(sLoadSQL))
                {
                    PerformCommand(sRunSQL, srecfile, sLoadSQL);
                    if (System.IO.File.Exists(srecfile))
                    {
                        System.IO.File.Delete(srecfile);
                    }
                }
           }
            catch (Exception ees)
            {
                //Notify UI that an error has been raised.
                cMDTCommError err = new cMDTCommError("", applicationPath);
                err.HandleErr(ref ees);

                MDTCommDT.errorEventEventHandler obj = this.errorEvent;
                if (!(obj == null))
                {
                    obj(ees.ToString());
                }  
            }
        }


        //Fill the table with the data from the XML files.
        //------------------------------------
        public int XMLToDataSetFill(string sTabName, string sFileName)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Configure Table:" + sTabName + ", FileName:" + sFileName);
            }
   
            SqlConnection con = null;
            int flag = 0;

            try
            {
                MDTCommDT.ProcessingTableEventHandler obj = this.ProcessingTable;
                if (!(obj == null))
                {
                    obj(sTabName);
                }

                con = new SqlConnection(Globals.sqlConnection);
                con.Open();
                SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM [" + sTabName.Replace("]", "]]") + "]", con);
                DataSet ds = new DataSet();
                SqlCommandBuilder scb = new SqlCommandBuilder(da);
                ds.Tables.Add(sTabName);
                da.Fill(ds, sTabName);                                      //fill from DataBase 
                ds.ReadXml(sFileName, XmlReadMode.IgnoreSchema);

                if (bSpecialCase(sTabName, ref con))
                {
                    da.InsertCommand = cmdSpecialCommand;
                }
                else
                {
                    da.InsertCommand = scb.GetInsertCommand();
                }
                
                da.Update(ds.Tables[sTabName]);
                ds.Dispose();
                da.Dispose();
               
                flag = 0;
            }
            catch (Exception ees)
            {
                log.Error("", ees);
                cMDTCommError err = new cMDTCommError("", applicationPath);
                err.HandleErr(ref ees);
                err.HandleErrMessOnly(sTabName);

                errorEventEventHandler obj = this.errorEvent;
                if (!(obj == null))
                {
                    obj(ees.ToString());
                }
            }
            finally
            { 
                if (con != null)
                {
                    con.Close();
                }
            }

            return flag;
        }


        // The same 18 delegates stand in MDTCommDT.Delegates.cs in the form that Main.cs and the other pieces
        // use; this older copy is not built.
#if MDTCOMMDT_OLD_DELEGATES
        public delegate void AuthStatusEventHandler(byte byte1);
        public delegate void ProcessingTableEventHandler(string s);
        public delegate void CreatingTableEventHandler(string sTableName, string s);
        public delegate void CompletedTableEventHandler(string sTableName, string s);
        public delegate void IncomingRainofFireEventHandler(short isNotSame, string DataDateBase, string ChartDataBase);
        public delegate void RegStatusEventHandler(cMDTCommError.Enum_ErrMsg regStatus);
        public delegate void errorEventEventHandler(string s);
        public delegate void chartUploadCompleteEventHandler();
        public delegate void AttachCompleteEventHandler(string sAttach);
        public delegate void newTimeStampEventHandler(string sNewTimeStamp);
        public delegate void IncomingPrintSytleEventHandler(string s, short i);
        public delegate void PrintStyleCompleteEventHandler(string PrintStyleName);
        public delegate void UpdateCompleteEventHandler(string PrintStyleName, byte byte1);
        public delegate void AccessExpiredEventHandler(uint ui1);
        public delegate void ReDownloadTableEventHandler(string strTableName);
        public delegate void CompleteObjectEventHandler(byte byte1);
        public delegate void tblListRecEventHandler(int lng1);
        public delegate void uploadCompleteEventHandler();
#endif
        
    }


}
