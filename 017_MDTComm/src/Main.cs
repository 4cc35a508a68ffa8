/*
 * Connects a client to a TCP server, exchanges length-prefixed encrypted text messages with it,
 * and turns the replies into events for the host application. Each request is built as a six-digit
 * zero-padded service ID, the service type, a "0", a command code and an optional payload. The
 * request is encrypted with tripleDES and framed by sendData with a four-byte length. Incoming
 * bytes go to SocketClient1_EndReceive, which rebuilds frames in the shared messStore buffer,
 * decrypts them and passes the text to MDTCommDT. MDTCommDT's events come back to the mdtCommDT_
 * handlers, which re-raise them, switch the receiver into raw-byte mode for attachment or print
 * files, or, in mdtCommDT_CompleteObject, send the next request of the initial download chain.
 * Connected_Status, isClosing and AuthFail track the connection state, and a System.Timers.Timer
 * can retry the connection at a fixed interval.
 */
using System;
using System.Data;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using Dart.PowerTCP.SslSockets;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace MDTComm
{
    public class Main
    {
        /// <summary>
        /// Backing delegate for the event below; the add and remove accessors combine and remove
        /// handlers on it. Every raise site in this class copies the field into a local before the
        /// null check, so a handler removed on another thread between the check and the call cannot
        /// cause a null invocation.
        /// </summary>
        private ConnectToServerChangedEventHandler ConnectToServerChangedEvent;
        public event ConnectToServerChangedEventHandler ConnectToServerChanged
        {
            add { ConnectToServerChangedEvent += value; }
            remove { ConnectToServerChangedEvent -= value; }
        }
        /// <summary>
        /// Raised with "Connected", "Closed", "Closed - Authentication Failure" or "Disconnected"
        /// by the connection methods in this class.
        /// </summary>
        public delegate void ConnectToServerChangedEventHandler(string Status);
        private AuthenticatedEventHandler AuthenticatedEvent;
        public event AuthenticatedEventHandler Authenticated
        {
            add { AuthenticatedEvent += value; }
            remove { AuthenticatedEvent -= value; }
        }
        /// <summary>
        /// Raised from mdtCommDT_AuthStatus with the server's answer to the AUTHEN message sent by
        /// Authenicate; a false value is raised only after the connection has already been closed.
        /// </summary>
        public delegate void AuthenticatedEventHandler(bool status);
        private CreateTableEventHandler CreateTableEvent;
        public event CreateTableEventHandler CreateTable
        {
            add { CreateTableEvent += value; }
            remove { CreateTableEvent -= value; }
        }
        /// <summary>
        /// Relayed unchanged from the CreatingTable event of MDTCommDT.
        /// </summary>
        public delegate void CreateTableEventHandler(string tablename);
        private ProcessTableEventHandler ProcessTableEvent;
        public event ProcessTableEventHandler ProcessTable
        {
            add { ProcessTableEvent += value; }
            remove { ProcessTableEvent -= value; }
        }
        /// <summary>
        /// Relayed unchanged from the ProcessingTable event of MDTCommDT.
        /// </summary>
        public delegate void ProcessTableEventHandler(string tablename);
        private ProcessFileEventHandler ProcessFileEvent;
        public event ProcessFileEventHandler ProcessFile
        {
            add { ProcessFileEvent += value; }
            remove { ProcessFileEvent -= value; }
        }
        /// <summary>
        /// Raised by HandleRainOfFire with the attachment's file name before the target path is
        /// checked, so it also fires for files that are then not written.
        /// </summary>
        public delegate void ProcessFileEventHandler(string filename);
        private CompleteProcessingEventHandler CompleteProcessingEvent;
        public event CompleteProcessingEventHandler CompleteProcessing
        {
            add { CompleteProcessingEvent += value; }
            remove { CompleteProcessingEvent -= value; }
        }
        /// <summary>
        /// Carries table names relayed from CompletedTable, and also the progress text built in
        /// mdtCommDT_CompleteObject, such as "Filled Table: name" or "Download Complete".
        /// </summary>
        public delegate void CompleteProcessingEventHandler(string tablename);
        private RegerStatusEventHandler RegerStatusEvent;
        public event RegerStatusEventHandler RegerStatus
        {
            add { RegerStatusEvent += value; }
            remove { RegerStatusEvent -= value; }
        }
        /// <summary>
        /// Relayed unchanged from the RegStatus event of MDTCommDT.
        /// </summary>
        public delegate void RegerStatusEventHandler(bool status);
        private ErrorOccEventHandler ErrorOccEvent;
        public event ErrorOccEventHandler ErrorOcc
        {
            add { ErrorOccEvent += value; }
            remove { ErrorOccEvent -= value; }
        }
        /// <summary>
        /// Relayed unchanged from the errorEvent of MDTCommDT.
        /// </summary>
        public delegate void ErrorOccEventHandler(string exString);
        private UploadChartCompleteEventHandler UploadChartCompleteEvent;
        public event UploadChartCompleteEventHandler UploadChartComplete
        {
            add { UploadChartCompleteEvent += value; }
            remove { UploadChartCompleteEvent -= value; }
        }
        /// <summary>
        /// Both values are parsed from the text of MDTCommDT's chartUploadComplete event in
        /// mdtCommDT_chartUploadComplete.
        /// </summary>
        public delegate void UploadChartCompleteEventHandler(int localPRID, int chartsPRID);
        private CtUpdateCompleteEventHandler CtUpdateCompleteEvent;
        public event CtUpdateCompleteEventHandler CtUpdateComplete
        {
            add { CtUpdateCompleteEvent += value; }
            remove { CtUpdateCompleteEvent -= value; }
        }
        /// <summary>
        /// Raised with no arguments when MDTCommDT reports UpdateComplete.
        /// </summary>
        public delegate void CtUpdateCompleteEventHandler();
        private timeStampEventHandler timeStampEvent;
        public event timeStampEventHandler timeStamp
        {
            add { timeStampEvent += value; }
            remove { timeStampEvent -= value; }
        }
        /// <summary>
        /// Relayed from the newTimeStamp event of MDTCommDT.
        /// </summary>
        public delegate void timeStampEventHandler(string ts);
        private AccessExpriedEventHandler AccessExpriedEvent;
        public event AccessExpriedEventHandler AccessExpried
        {
            add { AccessExpriedEvent += value; }
            remove { AccessExpriedEvent -= value; }
        }
        /// <summary>
        /// Relayed from the AccessExpired event of MDTCommDT.
        /// </summary>
        public delegate void AccessExpriedEventHandler();
        private UploadCompleteEventHandler UploadCompleteEvent;
        public event UploadCompleteEventHandler UploadComplete
        {
            add { UploadCompleteEvent += value; }
            remove { UploadCompleteEvent -= value; }
        }
        /// <summary>
        /// Relayed from the uploadComplete event of MDTCommDT.
        /// </summary>
        public delegate void UploadCompleteEventHandler(string tableName);

        /// <summary>
        /// Socket to the server. The setter moves the EndReceive and ConnectedChangedEx handlers
        /// from the old Tcp to the new one, so a replaced socket stops calling into this class.
        /// Synchronized makes the setter lock on this instance.
        /// </summary>
        private Tcp _SocketClient1;
        public virtual Tcp SocketClient1
        {
            get { return _SocketClient1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_SocketClient1 != null)
                {
                    _SocketClient1.EndReceive -= SocketClient1_EndReceive;
                    _SocketClient1.ConnectedChangedEx -= SocketClient1_ConnectedChanged;
                }
                _SocketClient1 = value;
                if (_SocketClient1 != null)
                {
                    _SocketClient1.EndReceive += SocketClient1_EndReceive;
                    _SocketClient1.ConnectedChangedEx += SocketClient1_ConnectedChanged;
                }
            }
        }
        /// <summary>
        /// Set to true by getInitalSetup and by each private request of the download chain, and set
        /// back to false when the chain moves on to print styles or finishes.
        /// </summary>
        public bool initalDownload = false;
        /// <summary>
        /// List loaded by mdtCommDT_tblListRec. Each stage of the download chain reads column 0 of
        /// row tblIncrement of its first table as the argument for its next request.
        /// </summary>
        public DataSet tableList;
        /// <summary>
        /// Index of the next tableList row to request. It is 0 at the start of a stage, and when it
        /// reaches the row count the stage is complete.
        /// </summary>
        public int tblIncrement;

        /// <summary>
        /// Mirrors the last status raised through ConnectToServerChanged: true after "Connected",
        /// false after any close or disconnect.
        /// </summary>
        public bool Connected_Status = false;
        private string SocketEndPoint;
        private int SocketEPPort;
        /// <summary>
        /// Counts only drops seen by SocketClient1_ConnectedChanged that CloseConnection did not
        /// start.
        /// </summary>
        private int timesDisconnected = 0;
        /// <summary>
        /// ReconnectToServer multiplies this by 60 * 1000 to get the timer interval in
        /// milliseconds.
        /// </summary>
        private int timesBetweenReconnect = 5;   //time in minutes
        private System.Timers.Timer _reconnectTimer;
        /// <summary>
        /// The setter moves the Elapsed handler from the old timer to the new one under the
        /// instance lock, so only the newest timer calls reconnectTimer_Elapsed.
        /// </summary>
        private System.Timers.Timer reconnectTimer
        {
            get { return _reconnectTimer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_reconnectTimer != null) _reconnectTimer.Elapsed -= reconnectTimer_Elapsed;
                _reconnectTimer = value;
                if (_reconnectTimer != null) _reconnectTimer.Elapsed += reconnectTimer_Elapsed;
            }
        }
        /// <summary>
        /// True only while CloseConnection runs, so SocketClient1_ConnectedChanged can tell a
        /// requested close from a lost connection and skip the "Disconnected" report.
        /// </summary>
        private bool isClosing = false;

        /// <summary>
        /// Written zero-padded to six digits at the start of every request; PadLeft throws
        /// ArgumentOutOfRangeException when the ID has more than six characters.
        /// </summary>
        private int ServiceID;
        private string ServiceType;
        /// <summary>
        /// True only while mdtCommDT_AuthStatus closes the connection after a rejected AUTHEN, so
        /// CloseConnection reports the authentication failure text.
        /// </summary>
        private bool AuthFail = false;

        /// <summary>
        /// The setter detaches all 18 handlers from the previous MDTCommDT and attaches them to the
        /// new one, keeping exactly one subscription per event.
        /// </summary>
        private MDTCommDT _mdtCommDT;
        private MDTCommDT mdtCommDT
        {
            get { return _mdtCommDT; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_mdtCommDT != null)
                {
                    _mdtCommDT.uploadComplete -= mdtCommDT_uploadComplete;
                    _mdtCommDT.CompleteObject -= mdtCommDT_CompleteObject;
                    _mdtCommDT.tblListRec -= mdtCommDT_tblListRec;
                    _mdtCommDT.ReDownloadTable -= mdtCommDT_ReDownloadTable;
                    _mdtCommDT.AccessExpired -= mdtCommDT_AccessExpired;
                    _mdtCommDT.UpdateComplete -= mdtCommDT_UpdateComplete;
                    _mdtCommDT.PrintStyleComplete -= mdtCommDT_PrintStyleComplete;
                    _mdtCommDT.IncomingPrintSytle -= mdtCommDT_IncomingPrintSytle;
                    _mdtCommDT.newTimeStamp -= mdtCommDT_newTimeStamp;
                    _mdtCommDT.AttachComplete -= mdtCommDT_AttachComplete;
                    _mdtCommDT.chartUploadComplete -= mdtCommDT_chartUploadComplete;
                    _mdtCommDT.errorEvent -= mdtCommDT_errorEvent;
                    _mdtCommDT.RegStatus -= mdtCommDT_RegStatus;
                    _mdtCommDT.IncomingRainofFire -= mdtCommDT_IncomingRainofFire;
                    _mdtCommDT.CompletedTable -= mdtCommDT_CompletedTable;
                    _mdtCommDT.CreatingTable -= mdtCommDT_CreatingTable;
                    _mdtCommDT.ProcessingTable -= mdtCommDT_ProcessingTable;
                    _mdtCommDT.AuthStatus -= mdtCommDT_AuthStatus;
                }
                _mdtCommDT = value;
                if (_mdtCommDT != null)
                {
                    _mdtCommDT.uploadComplete += mdtCommDT_uploadComplete;
                    _mdtCommDT.CompleteObject += mdtCommDT_CompleteObject;
                    _mdtCommDT.tblListRec += mdtCommDT_tblListRec;
                    _mdtCommDT.ReDownloadTable += mdtCommDT_ReDownloadTable;
                    _mdtCommDT.AccessExpired += mdtCommDT_AccessExpired;
                    _mdtCommDT.UpdateComplete += mdtCommDT_UpdateComplete;
                    _mdtCommDT.PrintStyleComplete += mdtCommDT_PrintStyleComplete;
                    _mdtCommDT.IncomingPrintSytle += mdtCommDT_IncomingPrintSytle;
                    _mdtCommDT.newTimeStamp += mdtCommDT_newTimeStamp;
                    _mdtCommDT.AttachComplete += mdtCommDT_AttachComplete;
                    _mdtCommDT.chartUploadComplete += mdtCommDT_chartUploadComplete;
                    _mdtCommDT.errorEvent += mdtCommDT_errorEvent;
                    _mdtCommDT.RegStatus += mdtCommDT_RegStatus;
                    _mdtCommDT.IncomingRainofFire += mdtCommDT_IncomingRainofFire;
                    _mdtCommDT.CompletedTable += mdtCommDT_CompletedTable;
                    _mdtCommDT.CreatingTable += mdtCommDT_CreatingTable;
                    _mdtCommDT.ProcessingTable += mdtCommDT_ProcessingTable;
                    _mdtCommDT.AuthStatus += mdtCommDT_AuthStatus;
                }
            }
        }
        /// <summary>
        /// Encrypts every outgoing request and decrypts every incoming frame; Authenicate creates
        /// its own separate instance.
        /// </summary>
        private tripleDES encrypt;
        /// <summary>
        /// Payload length read from the four-byte header of the frame being received. A value of 0
        /// means the receiver is still collecting a header.
        /// </summary>
        private int messLength;
        /// <summary>
        /// While above zero, incoming bytes are copied raw as an attachment of this size instead of
        /// being parsed as frames. It is set by mdtCommDT_IncomingRainofFire and cleared when the
        /// file is complete or by mdtCommDT_AttachComplete.
        /// </summary>
        private int AttachLength;
        /// <summary>
        /// Accumulation buffer shared by all receive modes: a partial header, a frame payload, an
        /// attachment or a print file. It is replaced by a new MemoryStream after each completed
        /// unit, so it only ever holds the current unit.
        /// </summary>
        private MemoryStream messStore;
        /// <summary>
        /// Name of the attachment being received; paired with DocDirectory, and both are filled
        /// from the same IncomingRainofFire text.
        /// </summary>
        private string fileName = "";
        private string DocDirectory = "";
        private string ApplicationPath = "";
        /// <summary>
        /// Target file name for the print data being received; PrintLength is the number of raw
        /// bytes expected for it.
        /// </summary>
        private string PrintFile = "";
        private int PrintLength;

        /// <summary>
        /// Settings read from the application's exe config file; Authenicate reads DeviceID from
        /// it.
        /// </summary>
        SettingsManager.AppSettingsManager configSettings;

        /// <summary>
        /// Stores the connection settings and sets the global instance name and user path before
        /// creating MDTCommDT, which receives the same instance name. It does not connect;
        /// OpenConnection or OpenConnectionRegister must be called afterwards.
        /// </summary>
        public Main(string endpoint, int port, string dbInstance, int timeBetweenReConnect, int SID, string SType, string UserPath, string appPath)
        {
            // Assigned through the property so the EndReceive and ConnectedChangedEx handlers are
            // attached.
            SocketClient1 = new Tcp();
            SocketEndPoint = endpoint;
            SocketEPPort = port;
            Globals.InstanceName = dbInstance;
            timesBetweenReconnect = timeBetweenReConnect;
            ServiceID = SID;
            ServiceType = SType;
            Globals.UserAppPath = UserPath;
            ApplicationPath = appPath;
            // Assigned through the property so all MDTCommDT event handlers are attached before
            // any data can arrive.
            mdtCommDT = new MDTCommDT(appPath, Globals.InstanceName);

            encrypt = new tripleDES();
            messLength = 0;
            AttachLength = 0;
            messStore = new MemoryStream();
            PrintLength = 0;
            // The config path is built by plain concatenation, so appPath must not end with a
            // backslash. For example, "C:\App" gives "C:\App\" followed by the config file name.
            configSettings = SettingsManager.AppSettingsManager.GetManager(ApplicationPath + "\\OptiMobile2Project.exe.config");
        }
        /// <summary>
        /// Does nothing when the socket is already connected, so a repeated call has no effect. The
        /// order matters: Authenicate sends AUTHEN right after Connect and before the first
        /// BeginReceive, and the server's reply waits in the socket until the receive below is
        /// armed.
        /// </summary>
        public void OpenConnection()
        {
            try
            {
                if (SocketClient1.Connected == false)
                {
                    SocketClient1.Connect(SocketEndPoint, SocketEPPort);
                    ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                    if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Connected");
                    Connected_Status = true;
                    //check for cpu id 
                    Authenicate();

                    byte[] data;
                    // The buffer is one byte larger than ReceiveBufferSize; EndReceive uses the
                    // segment's Count, not the buffer size, to know how many bytes were filled.
                    data = new byte[SocketClient1.ReceiveBufferSize + 1];
                    try
                    {
                        SocketClient1.BeginReceive(data);
                    }
                    catch (Exception ex)
                    {
                        // A failure to start receiving is cleared here without being rethrown or
                        // logged.
                        ProjectData.SetProjectError(ex);

                        ProjectData.ClearProjectError();
                    }
                }
            }
            catch (SocketException ex)
            {
                ProjectData.SetProjectError((Exception)ex);
                var sockEx = ex;
                int x = sockEx.ErrorCode;
                if (x == 10061) //server not responding
                {
                    throw new MDTCommEx(sockEx.ErrorCode, sockEx.Message, "Unable to connect to the server, server not responding.");
                }
                else if (x == 11004) //no network avail
                {
                    throw new MDTCommEx(sockEx.ErrorCode, sockEx.Message, "Unable to connect, no network connection available.");
                }
                else
                {
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    Exception argexception = sockEx;
                    errMsg.HandleErr(ref argexception);
                    sockEx = (SocketException)argexception;
                }
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// Same connect steps as OpenConnection, but it neither checks Connected first nor sends
        /// AUTHEN, so the server gets no device ID until the caller sends one, for example through
        /// RegisterMDT. Exceptions other than SocketException, including ones from BeginReceive,
        /// reach the caller.
        /// </summary>
        public void OpenConnectionRegister()
        {
            try
            {
                SocketClient1.Connect(SocketEndPoint, SocketEPPort);
                ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Connected");
                Connected_Status = true;
                byte[] data;
                data = new byte[SocketClient1.ReceiveBufferSize + 1];
                SocketClient1.BeginReceive(data);
            }
            catch (SocketException ex)
            {
                ProjectData.SetProjectError((Exception)ex);
                var sockEx = ex;
                int x = sockEx.ErrorCode;
                if (x == 10061) //server not responding
                {
                    throw new MDTCommEx(sockEx.ErrorCode, sockEx.Message, "Unable to connect to the server, server not responding.");
                }
                else if (x == 11004) //no network avail
                {
                    throw new MDTCommEx(sockEx.ErrorCode, sockEx.Message, "Unable to connect, no network connection available.");
                }
                else
                {
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    Exception argexception = sockEx;
                    errMsg.HandleErr(ref argexception);
                    sockEx = (SocketException)argexception;
                }
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// For example, a value of 5 gives 5 * 60 * 1000 = 300000 ms. A System.Timers.Timer repeats
        /// by default and raises Elapsed on a thread-pool thread, so attempts continue every
        /// interval until CancelReconnAttempts disables the timer.
        /// </summary>
        public void ReconnectToServer()
        {
            reconnectTimer = new System.Timers.Timer(timesBetweenReconnect * 60 * 1000);
            reconnectTimer.Enabled = true;
        }
        public void CancelReconnAttempts()
        {
            // Only the current timer is disabled; the field is null if ReconnectToServer was never
            // called.
            if (reconnectTimer != null) reconnectTimer.Enabled = false;
        }
        public void CloseConnection()
        {
            try
            {
                // Set before Close so that SocketClient1_ConnectedChanged, if it is raised while
                // Close runs, does not also report "Disconnected".
                isClosing = true;
                SocketClient1.Close();
                // AuthFail only decides the status text; both branches leave Connected_Status
                // false.
                if (AuthFail == false)
                {
                    ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                    if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Closed");
                    Connected_Status = false;
                }
                else
                {
                    ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                    if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Closed - Authentication Failure");
                    Connected_Status = false;
                }
                // Reset so that the next connection starts by reading a fresh four-byte header.
                messLength = 0;
                isClosing = false;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);

                cMDTCommError errMsg;
                Exception argexception3 = ex;
                errMsg = new cMDTCommError("", ApplicationPath);
                errMsg.HandleErr(ref argexception3);
                // The error is logged first and then rethrown as MDTCommEx with the full text and
                // the short message.
                throw new MDTCommEx(0, argexception3.ToString(), argexception3.Message);
            }
        }

        /// <summary>
        /// Starts the initial download chain. Header example: ServiceID 42 with ServiceType "X"
        /// gives PadLeft(4) on "" = "0000", then "000042", then "000042X0", followed by "SCHLST1".
        /// Nothing is sent while disconnected.
        /// </summary>
        public void getInitalSetup()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "SCHLST1", false);
                sendData(enc);
                // tblIncrement starts at 0 so that the SCHLST branch of mdtCommDT_CompleteObject
                // begins with row 0 of tableList.
                initalDownload = true;
                tblIncrement = 0;
            }
        }
        /// <summary>
        /// Sends MAKEDB with the standard header, only while connected; unlike getInitalSetup it
        /// leaves initalDownload and tblIncrement untouched.
        /// </summary>
        public void GetInitalTableSetup()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "MAKEDB", false);
                sendData(enc);
            }
        }
        /// <summary>
        /// Sends FILLD2 with the standard header, only while connected, and changes no download
        /// state.
        /// </summary>
        public void GetInitalData()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "FILLD2", false);
                sendData(enc);
            }
        }
        /// <summary>
        /// Builds a hardware ID of the form "cpu.os.nic" from three separate WMI queries. A failing
        /// query is logged without a message box and leaves its part empty, so the result can look
        /// like "AB12..CD34". An empty string is returned only when the outer block fails.
        /// </summary>
        public string getCPUID()
        {
            string deviceID = "";
            string cpuID = "";
            string osSN = "";
            string nicID = "";

            try
            {
                System.Management.ManagementObjectSearcher mos;
                System.Management.ManagementObjectCollection moc;
                try
                {
                    mos = new System.Management.ManagementObjectSearcher("Select * from Win32_Processor");
                    moc = mos.Get();
                    foreach (System.Management.ManagementObject mo in moc)
                    {
                        // The first processor with a non-empty ProcessorID is used; dashes are
                        // removed and the text is upper-cased.
                        if (Operators.CompareString(Conversions.ToString(mo["ProcessorID"]), "", false) != 0)
                        {
                            cpuID = Conversions.ToString(mo["ProcessorID"]).Trim().Replace("-", "").ToUpper();
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var Ex = ex;
                    cpuID = "";
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    errMsg.HandleErrNoMsgBox(ref Ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    mos = new System.Management.ManagementObjectSearcher("Select * from Win32_OperatingSystem");
                    moc = mos.Get();
                    foreach (System.Management.ManagementObject mo in moc)
                    {
                        // The first non-empty OS serial number is used, with dashes removed and
                        // upper-cased.
                        if (Operators.CompareString(Conversions.ToString(mo["SerialNumber"]), "", false) != 0)
                        {
                            osSN = Conversions.ToString(mo["SerialNumber"]).Trim().Replace("-", "").ToUpper();
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var Ex = ex;
                    osSN = "";
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    errMsg.HandleErrNoMsgBox(ref Ex);
                    ProjectData.ClearProjectError();
                }
                try
                {
                    mos = new System.Management.ManagementObjectSearcher("Select * from Win32_NetworkAdapterConfiguration");
                    moc = mos.Get();
                    foreach (System.Management.ManagementObject mo in moc)
                    {
                        // An adapter is used only when it has a non-empty MAC address and is
                        // IP-enabled; the non-short-circuit & evaluates both sides. Colons are
                        // removed, so "00:1a:2b" becomes "001A2B".
                        if (Operators.CompareString(Conversions.ToString(mo["MACAddress"]), "", false) != 0 & Conversions.ToBoolean(mo["IPEnabled"]))
                        {
                            nicID = Conversions.ToString(mo["MACAddress"]).Trim().Replace(":", "").ToUpper();
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    var Ex = ex;
                    nicID = "";
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    errMsg.HandleErrNoMsgBox(ref Ex);
                    ProjectData.ClearProjectError();
                }
                deviceID = cpuID + "." + osSN + "." + nicID;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                var Ex = ex;
                // Unlike the inner handlers, the outer catch shows a message box before logging.
                Interaction.MsgBox(Ex.ToString(), MsgBoxStyle.OkOnly, null);
                var errMsg = new cMDTCommError("", ApplicationPath);
                errMsg.HandleErr(ref Ex);
                ProjectData.ClearProjectError();
            }
            return deviceID;
        }
        /// <summary>
        /// Sends ATTCHM with the standard header, only while connected.
        /// </summary>
        public void getDocs()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "ATTCHM", false);
                sendData(enc);
            }
        }
        /// <summary>
        /// Sends no matter whether the socket is connected. The fields after REGIST are separated
        /// by the character with code 1: device ID, device name, user ID and then ServiceID again,
        /// so the ID appears both in the header and as the last field.
        /// </summary>
        public void RegisterMDT(string deviceid, string devicename, int userid)
        {
            string message = "";
            message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
            message += ServiceID;
            message += ServiceType;
            message += "0";

            byte[] enc = encrypt.Encrypt(message + "REGIST" + deviceid + '\x0001' + devicename + '\x0001' + userid + '\x0001' + ServiceID, false);
            sendData(enc);
        }
        /// <summary>
        /// The caller's current schema version follows the SCHEMA code as plain text; no connection
        /// check is made.
        /// </summary>
        public void CheckGetSchema(string currentSchemaVersion)
        {
            string message = "";
            message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
            message += ServiceID;
            message += ServiceType;
            message += "0";
            message = message + "SCHEMA" + currentSchemaVersion;
            byte[] enc = encrypt.Encrypt(message, false);
            sendData(enc);
        }
        /// <summary>
        /// Sends the bare SCHMAV code with the standard header and no payload.
        /// </summary>
        public void GetLatestSchemaVersion()
        {
            string message = "";
            message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
            message += ServiceID;
            message += ServiceType;
            message += "0";
            message += "SCHMAV";
            byte[] enc = encrypt.Encrypt(message, false);
            sendData(enc);
        }

        public void sendTestData(string msg)
        {
            SocketClient1.Stream.Write("This is a test");
        }
        /// <summary>
        /// The DataSet is sent as GetXml output, which has no schema, right after the PTCHUP code.
        /// Any failure while building or sending is logged and then rethrown as MDTCommEx.
        /// </summary>
        public void uploadChart(DataSet chartDS)
        {
            try
            {
                string message = "";
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                message = message + "PTCHUP" + chartDS.GetXml();
                byte[] enc = encrypt.Encrypt(message, false);
                sendData(enc);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                cMDTCommError errMsg;
                Exception e = ex;
                errMsg = new cMDTCommError("", ApplicationPath);
                errMsg.HandleErr(ref e);
                throw new MDTCommEx(0, e.ToString(), e.Message);
            }
        }
        /// <summary>
        /// The device ID, table name and DataSet XML are separated by the character with code 1.
        /// The XML comes last, so any such character inside it does not shift the first two fields.
        /// Failures are logged and rethrown as MDTCommEx.
        /// </summary>
        public void uploadPTMain(DataSet chartDS, string deviceID, string tableName)
        {
            try
            {
                string message = "";
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                message = message + "PTCHU2" + deviceID + '\x0001' + tableName + '\x0001' + chartDS.GetXml();
                byte[] enc = encrypt.Encrypt(message, false);
                sendData(enc);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                cMDTCommError errMsg;
                Exception e = ex;
                errMsg = new cMDTCommError("", ApplicationPath);
                errMsg.HandleErr(ref e);
                throw new MDTCommEx(0, e.ToString(), e.Message);
            }
        }
        /// <summary>
        /// The caller's time stamp text follows the CDTBUD code unchanged; failures are logged and
        /// rethrown as MDTCommEx.
        /// </summary>
        public void GetCodeTables(string timeStamp)
        {
            try
            {
                string message = "";
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                message = message + "CDTBUD" + timeStamp;
                byte[] enc = encrypt.Encrypt(message, false);
                sendData(enc);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                cMDTCommError errMsg;
                Exception e = ex;
                errMsg = new cMDTCommError("", ApplicationPath);
                errMsg.HandleErr(ref e);
                throw new MDTCommEx(0, e.ToString(), e.Message);
            }
        }
        /// <summary>
        /// Sends the bare GETTSP code; no connection check is made.
        /// </summary>
        public void getTimeStamp()
        {
            string message = "";
            message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
            message += ServiceID;
            message += ServiceType;
            message += "0";
            message += "GETTSP";
            byte[] enc = encrypt.Encrypt(message, false);
            sendData(enc);
        }
        /// <summary>
        /// Reacts only to the connection being lost, and only when CloseConnection is not running.
        /// It reports the loss and counts it, but does not start a reconnect.
        /// </summary>
        private void SocketClient1_ConnectedChanged(object sender, EventArgs e)
        {
            if (SocketClient1.Connected == false)
            {
                if (isClosing == false)
                {
                    try
                    {
                        ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                        if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Disconnected");
                        Connected_Status = false;
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        var p = ex;
                        var errMsg = new cMDTCommError("", ApplicationPath);
                        errMsg.HandleErr(ref p);
                        // An exception from a subscriber is logged and rethrown as MDTCommEx
                        // inside the socket's event; in that case timesDisconnected is not
                        // incremented.
                        throw new MDTCommEx(0, p.ToString(), p.Message);
                    }
                    timesDisconnected += 1;
                }
            }
        }
        /// <summary>
        /// Repeats the OpenConnection steps on each tick, but without the Connected check and
        /// without the separate 11004 case. The timer is not disabled here after a successful
        /// connect.
        /// </summary>
        private void reconnectTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                SocketClient1.Connect(SocketEndPoint, SocketEPPort);
                ConnectToServerChangedEventHandler ConnectToServerChangedEvent = this.ConnectToServerChangedEvent;
                if (ConnectToServerChangedEvent != null) ConnectToServerChangedEvent("Connected");
                Connected_Status = true;
                Authenicate();
                byte[] data;
                data = new byte[SocketClient1.ReceiveBufferSize + 1];
                SocketClient1.BeginReceive(data);
            }
            catch (SocketException ex)
            {
                ProjectData.SetProjectError((Exception)ex);
                var sockEx = ex;
                int x = sockEx.ErrorCode;
                if (x == 10061)     //server not responding
                {
                    throw new MDTCommEx(sockEx.ErrorCode, sockEx.Message, "Unable to connect to the server, server not responding.");
                }
                else
                {
                    var errMsg = new cMDTCommError("", ApplicationPath);
                    Exception argexception4 = sockEx;
                    errMsg.HandleErr(ref argexception4);
                    sockEx = (SocketException)argexception4;
                }
                ProjectData.ClearProjectError();
            }
        }
        /// <summary>
        /// A DeviceID in the config takes precedence over the hardware ID. The stored value is
        /// Base64 text of encrypted bytes and is decrypted with a new tripleDES. The resulting uid
        /// follows the AUTHEN code.
        /// </summary>
        private void Authenicate()
        {
            string uid;
            string sendString2;
            tripleDES encrypt = new tripleDES();
            ASCIIEncoding enc = new ASCIIEncoding();
            if (configSettings.get_KeyExists("DeviceID"))
            {
                // Convert.FromBase64String throws FormatException on malformed text;
                // OpenConnection catches only SocketException, so that exception reaches its
                // caller.
                uid = encrypt.Decrypt(Convert.FromBase64String(configSettings.GetValue("DeviceID")));
            }
            else
            {
                uid = getCPUID();
            }
            sendString2 = "";
            sendString2 = sendString2.PadLeft(6 - ServiceID.ToString().Length, '0');
            sendString2 += ServiceID;
            sendString2 += ServiceType;
            sendString2 += "0";
            byte[] enc2 = encrypt.Encrypt(sendString2 + "AUTHEN" + uid, false);
            sendData(enc2);
        }
        /// <summary>
        /// On rejection the connection is closed first, so "Closed - Authentication Failure" is
        /// reported before Authenticated(false). AuthFail is reset afterwards so that later closes
        /// report a plain "Closed".
        /// </summary>
        void mdtCommDT_AuthStatus(bool status)
        {
            if (status == false)
            {
                AuthFail = true;
                CloseConnection();
                AuthenticatedEventHandler AuthenticatedEvent = this.AuthenticatedEvent;
                if (AuthenticatedEvent != null) AuthenticatedEvent(false);
                AuthFail = false;
            }
            else if (status)
            {
                AuthFail = false;
                AuthenticatedEventHandler AuthenticatedEvent = this.AuthenticatedEvent;
                if (AuthenticatedEvent != null) AuthenticatedEvent(true);
            }
        }
        /// <summary>
        /// Decodes each received segment as a small state machine. It has three modes: raw
        /// attachment bytes while AttachLength &gt; 0, raw print bytes while PrintLength &gt; 0,
        /// and otherwise frames made of a four-byte length header plus an encrypted payload.
        /// Partial data stays in messStore across calls, and the finally block re-arms the receive
        /// for the next segment.
        /// </summary>
        private void SocketClient1_EndReceive(object sender, SegmentEventArgs e)
        {
            try
            {
                //for checking to see if the connection was closed.

                if (!SocketClient1.Connected) return;

                // i is the read position in this segment; every branch consumes bytes and moves i
                // forward until it reaches length.
                int i = 0;
                int length = e.Segment.Count;
                string sTemp;
                while (i < length)
                {
                    // Attachment mode is checked first, so while AttachLength is positive every
                    // byte, including any that would form a frame header, goes into the file.
                    if (AttachLength > 0)
                    {
                        // The three cases compare the available bytes (remaining plus buffered)
                        // with the target. Fewer means buffer everything and wait, exactly equal
                        // completes the unit, and more means take only the missing part. Example:
                        // target 100, 60 buffered, 50 remaining gives 110, so tLen = 40, and the
                        // last 10 bytes are read as the start of the next frame.
                        if (checked(length - i + messStore.Length) < AttachLength)
                        {
                            messStore.Write(e.Segment.Buffer, i, length - i);
                            i = length;
                        }
                        else if (checked(length - i + messStore.Length) == AttachLength)
                        {
                            messStore.Write(e.Segment.Buffer, i, length - i);
                            HandleRainOfFire(messStore.ToArray(), fileName, DocDirectory);
                            // The buffer is closed and replaced so the next unit starts empty.
                            messStore.Close();
                            messStore = new MemoryStream();
                            AttachLength = 0;
                            i = length;
                        }
                        else
                        {
                            int tLen;
                            tLen = (int)(AttachLength - messStore.Length);
                            messStore.Write(e.Segment.Buffer, i, tLen);
                            HandleRainOfFire(messStore.ToArray(), fileName, DocDirectory);
                            messStore.Close();
                            messStore = new MemoryStream();
                            AttachLength = 0;
                            i += tLen;
                        }
                    }
                    else if (PrintLength > 0)
                    {
                        if (checked(length - i + messStore.Length) < PrintLength)
                        {
                            messStore.Write(e.Segment.Buffer, i, length - i);
                            i = length;
                        }
                        else if (checked(length - i + messStore.Length) == PrintLength)
                        {
                            messStore.Write(e.Segment.Buffer, i, length - i);
                            HandlePrint(messStore.ToArray(), PrintFile);
                            messStore.Close();
                            messStore = new MemoryStream();
                            PrintLength = 0;
                            i = length;
                        }
                        else
                        {
                            int tLen;
                            tLen = (int)(PrintLength - messStore.Length);
                            messStore.Write(e.Segment.Buffer, i, tLen);
                            HandlePrint(messStore.ToArray(), PrintFile);
                            messStore.Close();
                            messStore = new MemoryStream();
                            PrintLength = 0;
                            i += tLen;
                        }
                    }
                    else
                    {
                        if (messLength == 0)
                        {
                            // Fewer than four bytes cannot form a header, so they are buffered and
                            // the loop ends. Example: 2 bytes now, then in the next segment hLen =
                            // 4 - 2 = 2 completes the header.
                            if (checked(length - i + messStore.Length) < 4)
                            {
                                messStore.Write(e.Segment.Buffer, i, checked(length - i));
                                break;
                            }
                            else
                            {
                                int hLen = checked((int)(4 - messStore.Length));
                                messStore.Write(e.Segment.Buffer, i, hLen);
                                // BitConverter uses the machine's byte order, the same order
                                // sendData uses to write lengths. A header value of 0 leaves
                                // messLength at 0, so the next four bytes are read as another
                                // header.
                                messLength = BitConverter.ToInt32(messStore.ToArray(), 0);
                                messStore.Close();
                                messStore = new MemoryStream();
                                i = checked(i + hLen);
                            }
                        }
                        else
                        {
                            // The payload uses the same three-way comparison as the raw modes,
                            // this time against messLength.
                            if (checked(length - i + messStore.Length) < messLength)
                            {
                                messStore.Write(e.Segment.Buffer, i, checked(length - i));
                                i = length;
                            }
                            else if (checked(length - i + messStore.Length) == messLength)
                            {
                                messStore.Write(e.Segment.Buffer, i, checked(length - i));
                                // An empty decryption result is dropped. Otherwise the character
                                // with code 1 is appended and the text goes to MDTCommDT. If that
                                // raises IncomingRainofFire or IncomingPrintSytle, the bytes still
                                // left in this segment are taken by the matching raw mode on the
                                // next loop pass.
                                sTemp = encrypt.Decrypt(messStore.ToArray());
                                if (Operators.CompareString(sTemp, "", false) != 0)
                                {
                                    mdtCommDT.MakeRecieveFile(sTemp + '\x0001');
                                }
                                messStore.Close();
                                messStore = new MemoryStream();
                                messLength = 0;
                                i = length;
                            }
                            else
                            {
                                // Only the missing part of the payload is copied. Example:
                                // messLength 30 with 10 bytes buffered copies 20 bytes and moves i
                                // forward by 20; the rest of the segment is parsed in the next
                                // loop pass.
                                var imissing = messLength - messStore.Length;
                                messStore.Write(e.Segment.Buffer, i, checked((int)imissing));
                                var sReturn = encrypt.Decrypt(messStore.ToArray());
                                if (Operators.CompareString(sReturn, "", false) != 0)
                                {
                                    mdtCommDT.MakeRecieveFile(sReturn + '\x0001');
                                }
                                messStore.Close();
                                messStore = new MemoryStream();
                                messLength = 0;
                                i = checked((int)(imissing + i));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and swallowed so receiving continues; messStore and the
                // length fields keep whatever state they had reached.
                ProjectData.SetProjectError(ex);
                var errMsg = new cMDTCommError("", ApplicationPath);
                Exception argexception6 = (Exception)ex;
                errMsg.HandleErr(ref argexception6);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // A fresh buffer is allocated for each receive and is armed only while the socket
                // is connected.
                byte[] data;
                data = new byte[SocketClient1.ReceiveBufferSize + 1];
                if (SocketClient1.Connected) SocketClient1.BeginReceive(data);
            }
        }
        /// <summary>
        /// Frames an encrypted payload with a four-byte length prefix in the machine's byte order.
        /// Example: a 20-byte payload becomes a 24-byte send whose first four bytes hold 20 and
        /// whose remaining bytes are the payload, which EndReceive on the other side splits back
        /// apart.
        /// </summary>
        private void sendData(byte[] data)
        {
            byte[] sendBytes;
            // data.Length + 3 + 1 is the payload plus four header bytes.
            sendBytes = new byte[checked(data.Length + 3 + 1)];
            Array.Copy((Array)BitConverter.GetBytes(data.Length), 0, (Array)sendBytes, 0, 4);
            Array.Copy((Array)data, 0, (Array)sendBytes, 4, data.Length);
            SocketClient1.Send(sendBytes);
        }
        void mdtCommDT_ProcessingTable(string tablename)
        {
            ProcessTableEventHandler ProcessTableEvent = this.ProcessTableEvent;
            if (ProcessTableEvent != null) ProcessTableEvent(tablename);
        }
        void mdtCommDT_CreatingTable(string tablename)
        {
            CreateTableEventHandler CreateTableEvent = this.CreateTableEvent;
            if (CreateTableEvent != null) CreateTableEvent(tablename);
        }
        void mdtCommDT_CompletedTable(string tablename)
        {
            CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
            if (CompleteProcessingEvent != null) CompleteProcessingEvent(tablename);
        }
        /// <summary>
        /// Example: "1024|manuals|a.pdf" sets AttachLength 1024, DocDirectory "manuals" and
        /// fileName "a.pdf". Fewer than three parts throws IndexOutOfRangeException, and a
        /// non-numeric size throws InvalidCastException.
        /// </summary>
        void mdtCommDT_IncomingRainofFire(string fireInfo)
        {
            //0-size 1-dir 2- name
            var myArray = fireInfo.Split('|');
            AttachLength = Conversions.ToInteger(myArray[0]);
            DocDirectory = myArray[1];
            fileName = myArray[2];
        }
        /// <summary>
        /// Writes a completed attachment to ApplicationPath\refDocs\directory\filename. It creates
        /// the refDocs and subfolder directories as needed, and does nothing if either path
        /// resolves outside refDocs.
        /// </summary>
        void HandleRainOfFire(byte[] file, string filename, string directory)
        {
            ProcessFileEventHandler ProcessFileEvent = this.ProcessFileEvent;
            if (ProcessFileEvent != null) ProcessFileEvent(filename);
            DirectoryInfo folder;
            string path = ApplicationPath + "\\refDocs\\";
            string basePath = path;
            string docFolder = path + '\\' + directory;
            string docFile = docFolder + '\\' + filename;
            // Both the folder and the file must resolve inside refDocs, so a directory or name
            // containing ".." that climbs out is rejected before any folder is created.
            if (!IsInsideFolder(docFolder, basePath) || !IsInsideFolder(docFile, basePath)) return;
            folder = new System.IO.DirectoryInfo(path);
            if (!folder.Exists) folder.Create();
            path = docFolder;
            folder = new System.IO.DirectoryInfo(path);
            if (!folder.Exists) folder.Create();
            path = docFile;

            System.IO.FileInfo messFile;
            messFile = new System.IO.FileInfo(path);
            // An existing file is kept; the received bytes are then discarded.
            if (!messFile.Exists)
            {
                System.IO.FileStream fileStore = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fileStore.Write(file, 0, file.Length);
                fileStore.Close();
            }
        }
        void mdtCommDT_RegStatus(bool status)
        {
            RegerStatusEventHandler RegerStatusEvent = this.RegerStatusEvent;
            if (RegerStatusEvent != null) RegerStatusEvent(status);
        }
        void mdtCommDT_errorEvent(string exString)
        {
            ErrorOccEventHandler ErrorOccEvent = this.ErrorOccEvent;
            if (ErrorOccEvent != null) ErrorOccEvent(exString);
        }
        /// <summary>
        /// The text is split on the character with code 2, so "12" + that character + "98" gives
        /// (12, 98). A missing second part throws IndexOutOfRangeException.
        /// </summary>
        void mdtCommDT_chartUploadComplete(string info)
        {
            var values = info.Split('\x0002');
            UploadChartCompleteEventHandler UploadChartCompleteEvent = this.UploadChartCompleteEvent;
            if (UploadChartCompleteEvent != null)
                UploadChartCompleteEvent(Conversions.ToInteger(values[0]), Conversions.ToInteger(values[1]));
        }
        /// <summary>
        /// Clears AttachLength, which ends raw attachment capture so later bytes are parsed as
        /// frames again.
        /// </summary>
        void mdtCommDT_AttachComplete(string filename)
        {
            AttachLength = 0;
        }
        void mdtCommDT_newTimeStamp(string ts)
        {
            timeStampEventHandler timeStampEvent = this.timeStampEvent;
            if (timeStampEvent != null) timeStampEvent(ts);
        }
        /// <summary>
        /// The size comes first and the name second, so "2048|styles.xml" sets PrintFile
        /// "styles.xml" and PrintLength 2048.
        /// </summary>
        void mdtCommDT_IncomingPrintSytle(string info)
        {
            var myArray = info.Split('|');
            PrintFile = myArray[1];
            PrintLength = Conversions.ToInteger(myArray[0]);
        }
        /// <summary>
        /// Clears PrintLength, which ends raw print capture.
        /// </summary>
        void mdtCommDT_PrintStyleComplete(string info)
        {
            PrintLength = 0;
        }
        /// <summary>
        /// The file name is taken relative to ApplicationPath; a path outside it is ignored, and an
        /// existing file is left as it is.
        /// </summary>
        void HandlePrint(byte[] file, string filename)
        {
            string path = ApplicationPath + "\\" + filename;
            if (!IsInsideFolder(path, ApplicationPath + "\\")) return;
            System.IO.FileInfo printFile = new System.IO.FileInfo(path);
            if (!printFile.Exists)
            {
                System.IO.FileStream fileStore = new System.IO.FileStream(path, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                fileStore.Write(file, 0, file.Length);
                fileStore.Close();
            }
        }
        /// <summary>
        /// Resolves both paths with Path.GetFullPath, which removes ".." segments, then checks for
        /// a prefix. Example: base "C:\App\refDocs" and path "C:\App\refDocs\..\x" resolve to
        /// "C:\App\refDocs\" and "C:\App\x\", so the result is false.
        /// </summary>
        private static bool IsInsideFolder(string path, string baseFolder)
        {
            string separator = Path.DirectorySeparatorChar.ToString();
            string root = Path.GetFullPath(baseFolder);
            // A separator is appended to both sides, so "C:\App\refDocsX" is not taken as inside
            // "C:\App\refDocs", while the base folder itself counts as inside.
            if (!root.EndsWith(separator)) root += separator;
            string full = Path.GetFullPath(path);
            if (!full.EndsWith(separator)) full += separator;
            // The comparison is ordinal and ignores case, so "C:\APP\" matches a base of
            // "c:\app\".
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        void mdtCommDT_UpdateComplete()
        {
            CtUpdateCompleteEventHandler CtUpdateCompleteEvent = this.CtUpdateCompleteEvent;
            if (CtUpdateCompleteEvent != null) CtUpdateCompleteEvent();
        }
        void mdtCommDT_AccessExpired()
        {
            AccessExpriedEventHandler AccessExpriedEvent = this.AccessExpriedEvent;
            if (AccessExpriedEvent != null) AccessExpriedEvent();
        }
        /// <summary>
        /// Public, and subscribed to MDTCommDT's ReDownloadTable. It sends an RDWNLD request for
        /// the named table right away, without a connection check.
        /// </summary>
        public void mdtCommDT_ReDownloadTable(string tablename)
        {
            string message = "";
            message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
            message += ServiceID;
            message += ServiceType;
            message += "0";
            message = message + "RDWNLD" + tablename;
            byte[] enc = encrypt.Encrypt(message, false);
            sendData(enc);
        }
        /// <summary>
        /// Requests one table structure during the download chain; the decimal from tableList
        /// follows the TBLSTR code as text.
        /// </summary>
        void getTableStruct(decimal ver_id)
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "TBLSTR" + ver_id, false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// Requests the table list after all structures; MDTCommDT is expected to deliver it
        /// through tblListRec and then complete TBLLST.
        /// </summary>
        void getTableList()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "TBLLST", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// Requests the document list once ID data has been processed.
        /// </summary>
        void getDocList()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "DOCLST", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// Requests one document during the DOCDAT stage; the reply is expected as a raw attachment
        /// announced through IncomingRainofFire.
        /// </summary>
        void getDocData(int docID)
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "DOCDAT" + docID, false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// The last request of the chain; its completion is handled as ObType "PRTSTY".
        /// </summary>
        void getPrintStyleList()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "PRTLST", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// Requests primary key data; mdtCommDT_CompleteObject expects the reply as ObType "CONDAT"
        /// with ObName "PK", and the FK and ID requests below follow the same pattern.
        /// </summary>
        void getPKKeys()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "CONDATPK", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        void getFKKeys()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "CONDATFK", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        void getIDKeys()
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(message + "CONDATID", false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// The tablename comes straight from a DataRow, so VB object concatenation turns that value
        /// into text before encryption.
        /// </summary>
        void getTabledata(object tablename)
        {
            string message = "";
            if (SocketClient1.Connected == true)
            {
                message = message.PadLeft(6 - ServiceID.ToString().Length, '0');
                message += ServiceID;
                message += ServiceType;
                message += "0";
                byte[] enc = encrypt.Encrypt(Conversions.ToString(Operators.ConcatenateObject(message + "TBLDAT", tablename)), false);
                sendData(enc);
                initalDownload = true;
            }
        }
        /// <summary>
        /// Writes the received XML to tblList.xml in the current working directory, overwriting any
        /// earlier copy. It then loads that file into a new DataSet that replaces tableList, so
        /// each stage of the chain reads whichever list arrived last.
        /// </summary>
        void mdtCommDT_tblListRec(string ds)
        {
            FileStream fs = new FileStream("tblList.xml", FileMode.Create);
            StreamWriter sw = new StreamWriter(fs);
            sw.Write(ds);
            sw.Close();
            fs.Close();
            tableList = new DataSet();
            tableList.ReadXml("tblList.xml");
        }
        /// <summary>
        /// Drives the initial download chain one reply at a time: SCHLST, then TBLSTR per row, then
        /// TBLLST, then TBLDAT per row, then CONDAT PK, FK and ID, then DOCLST, then DOCDAT per
        /// row, then PRTLST, ending with PRTSTY. An unknown ObType is ignored. The SCHLST, TBLSTR,
        /// TBLLST and TBLDAT branches assume tableList has already been loaded.
        /// </summary>
        void mdtCommDT_CompleteObject(string ObType, string ObName)
        {
            string switchVar1 = ObType;
            if (Operators.CompareString(switchVar1, "SCHLST", false) == 0)
            {
                //get tblstruct
                CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                if (CompleteProcessingEvent != null) CompleteProcessingEvent("Received: " + ObName);
                // An empty list stops the chain here, because no further request is sent.
                if (tableList.Tables[0].Rows.Count > 0)
                {
                    getTableStruct(Conversions.ToDecimal(tableList.Tables[0].Rows[0][0]));
                    tblIncrement = 1;
                }
            }
            else if (Operators.CompareString(switchVar1, "TBLSTR", false) == 0)
            {
                // Example with 3 rows: SCHLST requested row 0 and set the index to 1. The replies
                // then request row 1 (index 2) and row 2 (index 3). On the next reply 3 < 3 is
                // false, so the index resets and the table list is requested.
                if (tblIncrement < tableList.Tables[0].Rows.Count)
                {
                    CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Processed: " + ObName);
                    getTableStruct(Conversions.ToDecimal(tableList.Tables[0].Rows[tblIncrement][0]));
                    tblIncrement += 1;
                }
                else
                {
                    tblIncrement = 0;
                    getTableList();
                }
            }
            else if (Operators.CompareString(switchVar1, "TBLLST", false) == 0)
            {
                CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                if (CompleteProcessingEvent != null) CompleteProcessingEvent("Received: " + ObName);
                if (tableList.Tables[0].Rows.Count > 0)
                {
                    getTabledata(tableList.Tables[0].Rows[0][0]);
                    tblIncrement = 1;
                }
            }
            else if (Operators.CompareString(switchVar1, "TBLDAT", false) == 0)
            {
                if (tblIncrement < tableList.Tables[0].Rows.Count)
                {
                    // The chain moves forward only when ObName matches the row requested last
                    // (tblIncrement - 1); any other reply sends nothing and leaves the index as it
                    // is. The final table's reply, arriving when the index equals the row count,
                    // goes to the else branch without a name check.
                    if (Operators.ConditionalCompareObjectEqual(tableList.Tables[0].Rows[tblIncrement - 1][0], ObName, false))
                    {
                        CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                        if (CompleteProcessingEvent != null) CompleteProcessingEvent("Filled Table: " + ObName);
                        getTabledata(tableList.Tables[0].Rows[tblIncrement][0]);
                        tblIncrement += 1;
                    }
                }
                else
                {
                    tblIncrement = 0;
                    getPKKeys();
                    CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requesting: Primary Key Data");
                }
            }
            else if (Operators.CompareString(switchVar1, "CONDAT", false) == 0)
            {
                // The key data steps run strictly PK, then FK, then ID, then the document list;
                // any other ObName is ignored.
                string switchVar2 = ObName;
                if (Operators.CompareString(switchVar2, "PK", false) == 0)
                {
                    CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Processed: Primary Key Data");
                    getFKKeys();
                    CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requesting: Foreign Key Data");
                }
                else if (Operators.CompareString(switchVar2, "FK", false) == 0)
                {
                    CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Processed: Foreign Key Data");
                    getIDKeys();
                    CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requesting: ID Data");
                }
                else if (Operators.CompareString(switchVar2, "ID", false) == 0)
                {
                    CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Processed: ID Data");
                    getDocList();
                    CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requested: Reference Documents List");
                }
            }
            else if (Operators.CompareString(switchVar1, "DOCLST", false) == 0)
            {
                CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                if (CompleteProcessingEvent != null) CompleteProcessingEvent("Recieved: " + ObName);
                // Unlike the earlier stages, this one checks that a table exists. An empty or
                // missing list skips straight to the print style request and ends initalDownload.
                if (this.tableList.Tables.Count > 0)
                {
                    if (this.tableList.Tables[0].Rows.Count > 0)
                    {
                        getDocData(Conversions.ToInteger(tableList.Tables[0].Rows[0][0]));
                        tblIncrement = 1;
                        CompleteProcessingEvent = this.CompleteProcessingEvent;
                        if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requesting: Next Document");
                    }
                    else
                    {
                        CompleteProcessingEvent = this.CompleteProcessingEvent;
                        if (CompleteProcessingEvent != null) CompleteProcessingEvent("Getting: Print Options");
                        tblIncrement = 0;
                        initalDownload = false;
                        getPrintStyleList();
                    }
                }
                else
                {
                    CompleteProcessingEvent = this.CompleteProcessingEvent;
                    if (CompleteProcessingEvent != null) CompleteProcessingEvent("Getting: Print Options");
                    tblIncrement = 0;
                    initalDownload = false;
                    getPrintStyleList();
                }
            }
            else if (Operators.CompareString(switchVar1, "DOCDAT", false) == 0)
            {
                // Steps through the document rows like TBLSTR. When the index reaches the row
                // count it resets the index and requests print styles; a null or empty tableList
                // sends nothing.
                if (this.tableList != null)
                {
                    if (this.tableList.Tables.Count > 0)
                    {
                        if (this.tblIncrement < this.tableList.Tables[0].Rows.Count)
                        {
                            CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                            if (CompleteProcessingEvent != null) CompleteProcessingEvent("Processed: " + ObName);
                            getDocData(Conversions.ToInteger(this.tableList.Tables[0].Rows[this.tblIncrement][0]));
                            CompleteProcessingEvent = this.CompleteProcessingEvent;
                            if (CompleteProcessingEvent != null) CompleteProcessingEvent("Requesting: Next Document");
                            tblIncrement += 1;
                        }
                        else
                        {
                            CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                            if (CompleteProcessingEvent != null) CompleteProcessingEvent("Getting: Print Options");
                            tblIncrement = 0;
                            initalDownload = false;
                            getPrintStyleList();
                        }
                    }
                }
            }
            else if (Operators.CompareString(switchVar1, "PRTSTY", false) == 0)
            {
                // The chain ends here: the index is reset, initalDownload is cleared and "Download
                // Complete" is reported.
                tblIncrement = 0;
                initalDownload = false;
                CompleteProcessingEventHandler CompleteProcessingEvent = this.CompleteProcessingEvent;
                if (CompleteProcessingEvent != null) CompleteProcessingEvent("Download Complete");
            }
        }
        /// <summary>
        /// Relays MDTCommDT's uploadComplete with the same table name.
        /// </summary>
        void mdtCommDT_uploadComplete(string tableName)
        {
            UploadCompleteEventHandler UploadCompleteEvent = this.UploadCompleteEvent;
            if (UploadCompleteEvent != null) UploadCompleteEvent(tableName);
        }
    }
}
