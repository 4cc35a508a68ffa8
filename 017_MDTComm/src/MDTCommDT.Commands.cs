/*
 * Turns incoming command strings into local actions. MakeCommand splits a received line into a
 * six-letter command code and a table name, and recognises the same codes that PerformCommand
 * dispatches on. PerformCommand takes a code, a name and a file path, and handles the file in one
 * of three ways: it runs the file's text as SQL through Globals.db, passes the path to a loading
 * helper such as XMLToDataSetFill, or raises one of the class's events with the file's contents.
 * sMakeFileName builds .soc file paths under Globals.UserAppPath. bSpecialCase prepares a
 * hand-written INSERT in the shared cmdSpecialCommand field for two particular tables. Failures in
 * PerformCommand and bSpecialCase are not rethrown; they are reported through errorEventEvent.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Microsoft.VisualBasic;
using System.Data.Common;
using Dart.PowerTCP.SslSockets;
using System.IO;


namespace MDTComm
{
    public partial class MDTCommDT
    {
        /// <summary>
        /// Dispatches on the command code; sTab is the table or object name and sFile is a path
        /// whose text is the command's payload. Each event is raised only when it has subscribers:
        /// `X is XHandler` is false for a null delegate, so the check doubles as a null test. An
        /// unrecognised code matches no case and does nothing.
        /// </summary>
        private void PerformCommand(string sTab, string sFile, string scommand)
        {
            // An exception in any case ends the command at that point and goes to the catch below,
            // and the steps after it, including completion events, are skipped. Typical causes are
            // a missing file, a SQL error or non-numeric text.
            try
            {
                switch (scommand)
                {
                    // MAKEDB brackets the SQL run with CreatingTableEvent and CompletedTableEvent
                    // for the same table name.
                    case "MAKEDB":
                        {
                            if (CreatingTableEvent is CreatingTableEventHandler)
                                CreatingTableEvent(sTab);
                            // The whole file is sent as one SQL batch through the Enterprise
                            // Library Database in Globals.db. CompletedTableEvent comes only after
                            // ExecuteNonQuery returns, so a failed batch never reports completion.
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            DbCommand dbcommand = Globals.db.GetSqlStringCommand(sr.ReadToEnd());
                            Globals.db.ExecuteNonQuery(dbcommand);
                            fs.Close();
                            sr.Close();
                            if (CompletedTableEvent is CompletedTableEventHandler)
                                CompletedTableEvent(sTab);

                            break;
                        }
                    // Runs the file as SQL like MAKEDB, but reports completion through
                    // CompleteObjectEvent tagged "CONDAT" instead of through CompletedTableEvent.
                    case "CONDAT":
                        {
                            if (CreatingTableEvent is CreatingTableEventHandler)
                                CreatingTableEvent(sTab);
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            DbCommand dbcommand = Globals.db.GetSqlStringCommand(sr.ReadToEnd());
                            Globals.db.ExecuteNonQuery(dbcommand);
                            fs.Close();
                            sr.Close();
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("CONDAT", sTab);
                            break;
                        }

                    // FILTAB and CTFTAB both load the file through XMLToDataSetFill for table
                    // sTab. Only FILTAB reports completion, and it does so under the label
                    // "TBLDAT", not its own code.
                    case "FILTAB":
                        {
                            XMLToDataSetFill(sTab, sFile);
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("TBLDAT", sTab);
                            break;
                        }
                    case "CTFTAB":
                        {
                            XMLToDataSetFill(sTab, sFile);
                            break;
                        }
                    // CKDATA is accepted by MakeCommand but takes no action here.
                    case "CKDATA":
                        break;
                    // The file must hold a whole number. 0 raises AuthStatusEvent(false), and any
                    // other value, negative ones included, raises AuthStatusEvent(true). Text that
                    // Convert.ToInt32 cannot parse throws, ends in the catch, and raises no status
                    // event.
                    case "AUTHEN":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            int ncurrent=0;
                            ncurrent = Convert.ToInt32(sr.ReadToEnd());
                            if (ncurrent == 0)
                            {
                                if (AuthStatusEvent is AuthStatusEventHandler)
                                    AuthStatusEvent(false);
                            }
                            else
                            {
                                if (AuthStatusEvent is AuthStatusEventHandler)
                                    AuthStatusEvent(true);
                            }
                            sr.Close();
                            fs.Close();
                        }
                        break;
                    case "PTCHU2":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sprocedure = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            // The file is deleted once read, so the handler of uploadCompleteEvent
                            // receives only its text; no other case here removes sFile. Both
                            // streams are closed first because a FileStream opened this way does
                            // not share delete access, so File.Delete would fail while it is open.
                            File.Delete(sFile);
                            if(uploadCompleteEvent is uploadCompleteEventHandler)
                                uploadCompleteEvent(sprocedure);
                        } break;
                    // SCHLST, TBLLST and DOCLST all hand their text to the same tblListRecEvent. A
                    // subscriber can tell them apart only by the CompleteObjectEvent that follows,
                    // whose first argument is the code and second a caption.
                    case "SCHLST":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sschlist=sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if (tblListRecEvent is tblListRecEventHandler)
                                tblListRecEvent(sschlist);
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("SCHLST", "Table Structure List");
                        } break;
                    // Runs the file as SQL like MAKEDB but raises no per-table event. sTab is not
                    // used, and completion is reported under a fixed caption.
                    case "TBLSTR":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            DbCommand dbcommand = Globals.db.GetSqlStringCommand(sr.ReadToEnd());
                            Globals.db.ExecuteNonQuery(dbcommand);
                            fs.Close();
                            sr.Close();
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("TBLSTR", "Database Creation Data");
                        } break;

                    case "TBLLST":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string stb=sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if (tblListRecEvent is tblListRecEventHandler)
                                tblListRecEvent(stb);
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("TBLLST", "Table Data List");
                        }
                        break;

                    case "DOCLST":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sdoclist = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if (tblListRecEvent is tblListRecEventHandler)
                                tblListRecEvent(sdoclist);
                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("DOCLST", "Reference Documents List");
                        } break;
                    // Uses the same zero/non-zero rule as AUTHEN, reported through RegStatusEvent;
                    // for example, a file containing 5 gives RegStatusEvent(true).
                    case "REGIST":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            int nCurrent=0;
                            nCurrent = Convert.ToInt32(sr.ReadToEnd());
                            if (nCurrent == 0)
                            {
                                if(RegStatusEvent is RegStatusEventHandler)
                                    RegStatusEvent(false);
                            }
                            else
                            {
                                if (RegStatusEvent is RegStatusEventHandler)
                                    RegStatusEvent(true);
                            }
                            sr.Close();
                            fs.Close();                            
                        } break;
                    // DOCDAT and ATTCHM are handled alike: the file's text goes to
                    // IncomingRainofFireEvent, and neither raises a completion event.
                    case "DOCDAT":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sfilename = sr.ReadToEnd();
                            if (IncomingRainofFireEvent is IncomingRainofFireEventHandler)
                                IncomingRainofFireEvent(sfilename);
                            sr.Close();
                            fs.Close();
                        } break;
                    case "ATTCHM":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sfilename = sr.ReadToEnd();
                            if (IncomingRainofFireEvent is IncomingRainofFireEventHandler)
                                IncomingRainofFireEvent(sfilename);
                            sr.Close();
                            fs.Close();
                        }
                        break;
                    // Reports completion twice with the file's text, first as a "DOCDAT" object
                    // and then through AttachCompleteEvent. A CompleteObjectEvent handler
                    // therefore sees ATTFIN under the DOCDAT label.
                    case "ATTFIN":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sfile = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();

                            if (CompleteObjectEvent is CompleteObjectEventHandler)
                                CompleteObjectEvent("DOCDAT", sfile);
                            if(AttachCompleteEvent is AttachCompleteEventHandler)
                                AttachCompleteEvent(sfile);
                        }break;
                    // Print-style handling is split over three codes. PRTSTY passes its text to
                    // IncomingPrintSytleEvent, PRTEND reads no file and only raises the completion
                    // event, and PRTFIN passes its text to PrintStyleCompleteEvent.
                    case "PRTSTY":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sValue = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if(IncomingPrintSytleEvent is IncomingPrintSytleEventHandler)
                                IncomingPrintSytleEvent(sValue);
                        }break;
                    case "PRTEND":
                        if (CompleteObjectEvent is CompleteObjectEventHandler)
                            CompleteObjectEvent("PRTSTY", "Printing Styles");
                        break;
                    case "PRTFIN":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sPrintFile = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if(PrintStyleCompleteEvent is PrintStyleCompleteEventHandler)
                                PrintStyleCompleteEvent(sPrintFile);
                        } break;
                    // Passes the text to chartUploadCompleteEvent and, unlike PTCHU2, leaves the
                    // file in place.
                    case "PTCHAK":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sprocedure = sr.ReadToEnd();
                            if(chartUploadCompleteEvent is chartUploadCompleteEventHandler)
                                chartUploadCompleteEvent(sprocedure);
                            sr.Close();
                            fs.Close();
                        }break;
                    // PTCHER and GENERR both forward the file's text to errorEventEvent. The catch
                    // block uses the same event for local exceptions, so a subscriber cannot tell
                    // from the event alone which kind it got.
                    case "PTCHER":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sdb3Error = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if(errorEventEvent is errorEventEventHandler)
                                errorEventEvent(sdb3Error);

                        } break;
                    case "GENERR":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string serror = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if (errorEventEvent is errorEventEventHandler)
                                errorEventEvent(serror);
                        }
                        break;
                    // The timestamp text is passed on exactly as read, neither parsed nor trimmed.
                    case "CURTSP":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string stime = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            if (newTimeStampEvent is newTimeStampEventHandler)
                                newTimeStampEvent(stime);
                        }
                        break;
                    // CDTBDL, SCHEMA and RDWNLD hand the path on to helper methods; RDWNLD also
                    // passes the table name.
                    case "CDTBDL":
                        //Update important code tables
                        UpdateCodeTables(sFile);
                        break;
                    // Raises AccessExpiredEvent without reading sFile.
                    case "ACSEXP":
                        if (AccessExpiredEvent is AccessExpiredEventHandler)
                            AccessExpiredEvent();
                        break;
                    case "SCHEMA":
                        applySchemaUpdates(sFile);
                        break;
                    case "SCHMAV":
                        {
                            FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read);
                            StreamReader sr = new StreamReader(fs);
                            string sValue = sr.ReadToEnd();
                            sr.Close();
                            fs.Close();
                            // The UPDATE has no WHERE clause, so every row of service_mdt_config
                            // receives the new version. The value is trimmed first, so a file
                            // holding "v5" followed by a line break stores "v5".
                            string lcSql = "UPDATE service_mdt_config SET schema_version = @schema_version";
                            //update schema version
                            DbCommand dbcommand2 = Globals.db.GetSqlStringCommand(lcSql);
                            Globals.db.AddInValue(dbcommand2, "@schema_version", DbType.String, sValue.Trim());
                            Globals.db.ExecuteNonQuery(dbcommand2);
                        }
                        break;
                    case "RDWNLD":
                        ProcessRDLTable(sTab, sFile);
                        break;
                }
            }
            catch (Exception sysException)
            {
                // The exception goes to cMDTCommError.HandleErr by ref, and then its full ToString
                // text, stack trace included, is raised through errorEventEvent. Nothing is
                // rethrown, so a caller of PerformCommand cannot see the failure directly.
                cMDTCommError appError = new cMDTCommError("", applicationPath);
                appError.HandleErr(ref sysException);
                if (errorEventEvent is errorEventEventHandler)
                    errorEventEvent(sysException.ToString());
            }

        }

        /// <summary>
        /// Builds a path of the form UserAppPath\&lt;ticks&gt;.soc from Environment.TickCount plus
        /// one; a tick count of 123456 gives ...\123457.soc. If that file exists, the name is
        /// computed once more from a fresh tick count and returned without a further check.
        /// </summary>
        private string sMakeFileName()
        {
            string szOutput = "";
            // TickCount is an int counting milliseconds since system start, so this string holds
            // only digits, plus a leading minus sign once the count has wrapped negative.
            string workTime = (Environment.TickCount + 1).ToString().Replace(".", "");
            szOutput = Globals.UserAppPath + "\\" + workTime +".soc";
            if (File.Exists(szOutput))
            {
                workTime = (Environment.TickCount + 1).ToString().Replace(".", "");
                szOutput = Globals.UserAppPath + "\\" + workTime + ".soc";
            }
            return szOutput;
        }

        /// <summary>
        /// Parses a received line whose first six characters are the command code and whose table
        /// name runs from there up to the first "|". An unknown code sets both outputs to null, and
        /// an empty string leaves both unchanged. A non-empty string shorter than six characters
        /// makes Substring throw, and nothing here catches it.
        /// </summary>
        private void MakeCommand(string sTestStr, ref string scommand, ref string stabname)
        {
            bool bCommandFound = true;
            if (sTestStr.Length > 0)
            {
                string sLen1 = sTestStr.Substring(0, 6);
                switch (sLen1)
                {
                    case "MAKEDB":
                    case "FILTAB":
                    case "CKDATA":
                    case "AUTHEN":
                    case "ATTCHM":
                    case "REGIST":
                    case "PTCHAK":
                    case "ATTFIN":
                    case "PTCHER":
                    case "GENERR":
                    case "CURTSP":
                    case "CDTBDL":
                    case "PRTSTY":
                    case "PRTFIN":
                    case "ACSEXP":
                    case "SCHEMA":
                    case "SCHMAV":
                    case "RDWNLD":
                    case "SCHLST":
                    case "TBLSTR":
                    case "TBLLST":
                    case "CONDAT":
                    case "DOCLST":
                    case "DOCDAT":
                    case "CTFTAB":
                    case "PRTEND":
                    case "PTCHU2":
                        break;
                    default:
                        bCommandFound = false;
                        break;
                }

                if (bCommandFound == true)
                {
                    scommand = sTestStr.Substring(0, 6);
                    // Strings.InStr is 1-based, so its result used as a length includes the "|"
                    // itself. For "FILTABpr_procedures|..." InStr returns 20 and Substring gives
                    // "FILTABpr_procedures|", which the two Replace calls reduce to
                    // "pr_procedures". With no "|", InStr returns 0 and the table name is empty.
                    stabname = sTestStr.Substring(0, Strings.InStr(sTestStr, "|"));
                    stabname = stabname.Replace("|", "");
                    // Replace removes every occurrence of the code, so a table name that itself
                    // contains those six letters loses them as well.
                    stabname = stabname.Replace(scommand, "");
                }
                else
                {
                    scommand = null;
                    stabname = null;
                }
            }

        }

        /// <summary>
        /// For the two exact lower-case table names below, builds a parameterised INSERT on cn into
        /// the shared cmdSpecialCommand field and returns true. For any other name,
        /// cmdSpecialCommand stays null and the result is false. The fourth argument of each
        /// Parameters.Add is the source column, so a data adapter running this command takes each
        /// value from the matching DataRow column.
        /// </summary>
        private bool bSpecialCase(string sTab, ref SqlConnection cn)
        {
            bool functionReturnValue = false;
            // Cleared first so that a caller testing the field never picks up the command built
            // for an earlier table.
            cmdSpecialCommand = null; // set it up to not be set
            try
            {
                switch (sTab)
                {
                    case "pr_procedures":
                        {
                            cmdSpecialCommand = new SqlCommand("INSERT [PR_PROCEDURES] ([COMMENTS], [DT], [EVENTID], [FIELD1], [FIELD2], [FIELD3], [FIELD4], [FIELD5], [ID], [PRID], [PROCEDURE], [S], [SEQ], [U]) VALUES (@COMMENTS, @DT, @EVENTID, @FIELD1, @FIELD2, @FIELD3, @FIELD4, @FIELD5, @ID, @PRID, @PROCEDURE, @S, @SEQ, @U)", cn);

                            // Every placeholder in the INSERT text needs a parameter here, and
                            // each source column name must match a column of the rows being
                            // inserted.
                            cmdSpecialCommand.Parameters.Add("@COMMENTS", SqlDbType.Text, 16, "COMMENTS");
                            cmdSpecialCommand.Parameters.Add("@DT", SqlDbType.DateTime, 8, "DT");
                            cmdSpecialCommand.Parameters.Add("@EVENTID", SqlDbType.Decimal, 9, "EVENTID");
                            cmdSpecialCommand.Parameters.Add("@FIELD1", SqlDbType.VarChar, 250, "FIELD1");
                            cmdSpecialCommand.Parameters.Add("@FIELD2", SqlDbType.VarChar, 250, "FIELD2");
                            cmdSpecialCommand.Parameters.Add("@FIELD3", SqlDbType.VarChar, 250, "FIELD3");
                            cmdSpecialCommand.Parameters.Add("@FIELD4", SqlDbType.VarChar, 250, "FIELD4");
                            cmdSpecialCommand.Parameters.Add("@FIELD5", SqlDbType.VarChar, 250, "FIELD5");
                            cmdSpecialCommand.Parameters.Add("@ID", SqlDbType.VarChar, 10, "ID");
                            cmdSpecialCommand.Parameters.Add("@PRID", SqlDbType.Decimal, 9, "PRID");
                            cmdSpecialCommand.Parameters.Add("@PROCEDURE", SqlDbType.VarChar, 150, "PROCEDURE");
                            cmdSpecialCommand.Parameters.Add("@S", SqlDbType.VarChar, 5, "S");
                            cmdSpecialCommand.Parameters.Add("@SEQ", SqlDbType.Decimal, 9, "SEQ");
                            cmdSpecialCommand.Parameters.Add("@U", SqlDbType.VarChar, 5, "U");


                            functionReturnValue = true;
                            break;
                        }

                    case "tb_prassess_type":
                        {
                            // Built the same way for TB_PRASSESS_TYPE; each placeholder again maps
                            // to the identically named source column.
                            cmdSpecialCommand = new SqlCommand("INSERT [TB_PRASSESS_TYPE] ([ID], [KEY], [MAX], [NAME], [TABLENAME], [XML_ORDER]) VALUES (@ID, @KEY, @MAX, @NAME, @TABLENAME, @XML_ORDER)", cn);

                            cmdSpecialCommand.Parameters.Add("@ID", SqlDbType.Decimal, 9, "ID");
                            cmdSpecialCommand.Parameters.Add("@KEY", SqlDbType.VarChar, 250, "KEY");
                            cmdSpecialCommand.Parameters.Add("@MAX", SqlDbType.Decimal, 9, "MAX");
                            cmdSpecialCommand.Parameters.Add("@NAME", SqlDbType.VarChar, 250, "NAME");
                            cmdSpecialCommand.Parameters.Add("@TABLENAME", SqlDbType.VarChar, 250, "TABLENAME");
                            cmdSpecialCommand.Parameters.Add("@XML_ORDER", SqlDbType.Decimal, 9, "XML_ORDER");


                            functionReturnValue = true;
                            break;
                        }
                    default:
                        {
                            functionReturnValue = false;
                            break;
                        }
                }


            }
            catch (Exception er)
            {
                // If building the command throws, the error text is raised here and the method
                // returns false. That holds because functionReturnValue becomes true only after
                // the last parameter is added, though cmdSpecialCommand may still hold the partly
                // built command.
                if (errorEventEvent is errorEventEventHandler)
                    errorEventEvent(er.ToString());
            }
            return functionReturnValue;
        }
    }
}
