/*
 * Appends error reports to a commErrors.txt file in a folder the caller gives. An instance is
 * created with an optional user message and that folder. One of the Handle methods then copies
 * details from an exception into the fields and passes text to WriteLogFile. If gathering the
 * details or writing them fails, the original exception's message is shown in a message box
 * instead.
 */
using log4net;
using log4net.Appender;
using log4net.Layout;
using log4net.Repository;
using log4net.Util;
using MDTComm.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;

namespace MDTComm
{
    public class cMDTCommError : Exception
    {
        // Fields
        private string ErrNum;
        private string FileName;
        private string Meth;
        private string Msg;
        private int Severity;
        private string Src;
        private string sUserDefMsg;

        // Methods
        public cMDTCommError(string sMsg, string appPath)
        {
            // These are placeholders until a Handle method copies real values from an exception.
            this.Msg = "Unknown";
            this.Src = "Unknown";
            this.Meth = "Unknown";
            this.ErrNum = "Unknown";
            this.sUserDefMsg = sMsg;
            // appPath is treated as a folder, so an empty path gives a file name that starts with
            // a backslash.
            this.FileName = appPath + @"\commErrors.txt";
        }

        public void HandleErr(ref Exception e)
        {
            try
            {
                this.Src = e.Source;
                // TargetSite can be null, and the resulting exception is caught below and shown as
                // a message box.
                this.Meth = e.TargetSite.ToString();
                this.ErrNum = "0";
                // Src, Meth and ErrNum are passed along, but WriteLogFile writes only the message
                // text.
                this.WriteLogFile(e.ToString(), this.Src, this.Meth, this.ErrNum);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // The box shows the handled exception's message, not the one that stopped logging.
                Interaction.MsgBox(e.Message, MsgBoxStyle.Exclamation, "evteZa Mobile Communications Error");
                ProjectData.ClearProjectError();
            }
        }

        public void HandleErrMessOnly(string msg)
        {
            // Only msg is written, with no fallback, so a write failure goes back to the caller.
            this.WriteLogFile(msg, "", "", "");
        }

        public void HandleErrNoMsgBox(ref Exception e)
        {
            try
            {
                // A non-empty constructor message replaces the exception text; Strings.Len counts
                // null as zero.
                if (Strings.Len(this.sUserDefMsg) != 0)
                {
                    this.Msg = this.sUserDefMsg;
                }
                else
                {
                    this.Msg = e.ToString();
                }
                this.Src = e.Source;
                this.Meth = e.TargetSite.ToString();
                this.ErrNum = "0";
                // The stack trace is added in both cases, so a user message still keeps its
                // location.
                this.WriteLogFile(this.Msg + ' ' + e.StackTrace, this.Src, this.Meth, this.ErrNum);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(e.Message, MsgBoxStyle.Exclamation, "evteZa Mobile Communications Error");
                ProjectData.ClearProjectError();
            }
        }

        public void HandleSQLErr(ref SqlException e)
        {
            try
            {
                // The constructor message is ignored here, and e.ToString() already holds the
                // stack trace that is appended again.
                this.Msg = e.ToString();
                this.Src = e.Source;
                this.Meth = e.TargetSite.ToString();
                this.ErrNum = "0";
                this.WriteLogFile(this.Msg + ' ' + e.StackTrace, this.Src, this.Meth, this.ErrNum);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(e.Message, MsgBoxStyle.Critical, "evteZa Mobile Communications Error");
                ProjectData.ClearProjectError();
            }
        }

        private void WriteEventLog(ApplicationException ex)
        {
        }

        private void WriteLogFile(string msg, string src, string meth, string num)
        {
            // Each call opens file number 1 for append and closes it after one record, so no
            // handle is held between calls.
            FileSystem.FileOpen(1, this.FileName, OpenMode.Append, OpenAccess.Write, OpenShare.Shared, -1);
            // WriteLine puts the string in quotes and ends the record with a newline, so each
            // entry is one quoted timestamp-dash-message line plus an extra CRLF.
            FileSystem.WriteLine(1, new object[] { 
                "Date: " + Conversions.ToString(DateAndTime.Now) + '-' + msg + "\r\n"
             });
            FileSystem.FileClose(new int[] { 1 });
        }

        // Properties
        private string ErrNumSet
        {
            get
            {
                return this.ErrNum;
            }
            set
            {
                this.ErrNum = value;
            }
        }

        private string MethSet
        {
            get
            {
                return this.Meth;
            }
            set
            {
                this.Meth = value;
            }
        }

        private string MsgSet
        {
            get
            {
                return this.Msg;
            }
            set
            {
                this.Msg = value;
            }
        }

        private string SrcSet
        {
            get
            {
                return this.Src;
            }
            set
            {
                this.Src = value;
            }
        }
    }
}
