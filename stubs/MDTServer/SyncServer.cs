// Stand-in for the MDT sync server that data terminals reach through MDTComm. The real one is a
// server that commands other machines and is not rebuilt here: this one speaks the client's
// framing (a 4-byte length, then a payload in MDTComm's tripleDES; after a DOCDAT, ATTCHM or
// PRTSTY header, the file's raw bytes) and answers the commands the jobs send from a data folder
// and from what the terminals sent it:
//   devices.txt                registered terminals (REGIST adds, AUTHEN looks up)
//   structure/<id>.sql         table structure scripts (SCHLST, TBLSTR; MAKEDB sends them all)
//   tables/<NAME>.xml          table rows as DataSet XML (TBLLST, TBLDAT, RDWNLD; FILLD2 sends
//                              them all; CDTBUD the ones written since the terminal's time stamp)
//   constraints/<PK|FK|ID>.sql key scripts (CONDAT)
//   schema/<version>.sql       schema updates (SCHEMA, SCHMAV)
//   docs/<folder>/<file>       reference documents (DOCLST, DOCDAT, ATTCHM)
//   print/<file>               print styles (PRTLST)
//   charts/                    uploaded charts: <server PRID>.xml (PTCHUP), <device>/<table>.xml (PTCHU2)
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using MDTComm;

namespace MDTServer
{
    public class SyncServer : IDisposable
    {
        // The form of the time stamp a terminal keeps in service_mdt_config.ctupdate_ts.
        private const string TimeStampFormat = "M.d.yyyy.H.m.s";

        private static readonly string[] Commands = { "AUTHEN", "REGIST", "SCHLST", "TBLSTR", "TBLLST", "TBLDAT", "CONDAT", "MAKEDB", "FILLD2",
            "DOCLST", "DOCDAT", "ATTCHM", "PRTLST", "GETTSP", "CDTBUD", "SCHEMA", "SCHMAV", "RDWNLD", "PTCHUP", "PTCHU2" };

        private readonly string folder;
        private readonly tripleDES cipher = new tripleDES();
        private readonly object dataLock = new object();
        private TcpListener listener;

        // A request's command and arguments, raised just before the server answers it.
        public event Action<string, string> Answering;

        public SyncServer(string dataFolder)
        {
            folder = dataFolder;
        }

        // Listens on address:port (0 takes a free port) and returns the port.
        public int Start(string address, int port)
        {
            listener = new TcpListener(IPAddress.Parse(address), port);
            listener.Start();
            new Thread(AcceptTerminals) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void AcceptTerminals()
        {
            while (true)
            {
                TcpClient terminal;
                try
                {
                    terminal = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                new Thread(() => Serve(terminal)) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient terminal)
        {
            using (terminal)
            {
                try
                {
                    NetworkStream stream = terminal.GetStream();
                    byte[] header;
                    while ((header = ReadExactly(stream, 4)) != null)
                    {
                        byte[] payload = ReadExactly(stream, BitConverter.ToInt32(header, 0));
                        if (payload == null)
                            return;
                        Answer(stream, cipher.Decrypt(payload));
                    }
                }
                catch (Exception)
                {
                    // The terminal went away, or sent what is not a frame: drop the connection.
                }
            }
        }

        private static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buffer = new byte[count];
            for (int read = 0, n; read < count; read += n)
            {
                if ((n = stream.Read(buffer, read, count - read)) == 0)
                    return null;
            }
            return buffer;
        }

        // A request is the 6-digit ServiceID, the service type, "0", the command and its arguments.
        private void Answer(Stream stream, string request)
        {
            int at = 6;
            while (at + 7 <= request.Length && !(request[at] == '0' && Commands.Contains(request.Substring(at + 1, 6))))
                at++;
            if (at + 7 > request.Length)
            {
                Send(stream, "GENERR|Unknown request: " + request);
                return;
            }
            string command = request.Substring(at + 1, 6);
            string arguments = request.Substring(at + 7);
            Action<string, string> answering = Answering;
            if (answering != null)
                answering(command, arguments);
            try
            {
                lock (dataLock)
                    Reply(stream, request.Substring(0, 6), command, arguments);
            }
            catch (IOException)
            {
                throw;
            }
            catch (Exception ex)
            {
                Send(stream, "GENERR|" + command + ": " + ex.Message);
            }
        }

        private void Reply(Stream stream, string serviceId, string command, string arguments)
        {
            switch (command)
            {
                case "AUTHEN":
                    bool known = File.Exists(DataPath("devices.txt")) && File.ReadAllLines(DataPath("devices.txt"))
                        .Select(line => line.Split('\t')).Any(device => device[0] == arguments && device[3] == serviceId);
                    Send(stream, "AUTHEN|" + (known ? "1" : "0"));
                    break;
                case "REGIST":
                    // device id, device name, user id, service id
                    string[] fields = arguments.Split('\x0001');
                    if (fields[0].Length == 0)
                    {
                        Send(stream, "REGIST|0");
                        break;
                    }
                    File.AppendAllText(DataPath("devices.txt"), fields[0] + "\t" + fields[1] + "\t" + fields[2] + "\t" + serviceId + Environment.NewLine);
                    Send(stream, "REGIST|1");
                    break;
                case "SCHLST":
                    Send(stream, "SCHLST|" + ListXml("ID", Names("structure", "*.sql").OrderBy(decimal.Parse)));
                    break;
                case "TBLSTR":
                    Send(stream, "TBLSTR|" + File.ReadAllText(DataPath("structure", arguments + ".sql")));
                    break;
                case "TBLLST":
                    Send(stream, "TBLLST|" + ListXml("NAME", Names("tables", "*.xml")));
                    break;
                case "TBLDAT":
                    Send(stream, "FILTAB" + arguments + "|" + File.ReadAllText(DataPath("tables", arguments + ".xml")));
                    break;
                case "MAKEDB":
                    foreach (string id in Names("structure", "*.sql").OrderBy(decimal.Parse))
                        Send(stream, "MAKEDB" + id + "|" + File.ReadAllText(DataPath("structure", id + ".sql")));
                    break;
                case "FILLD2":
                    foreach (string table in Names("tables", "*.xml"))
                        Send(stream, "FILTAB" + table + "|" + File.ReadAllText(DataPath("tables", table + ".xml")));
                    break;
                case "RDWNLD":
                    Send(stream, "RDWNLD" + arguments + "|" + File.ReadAllText(DataPath("tables", arguments + ".xml")));
                    break;
                case "CONDAT":
                    Send(stream, "CONDAT" + arguments + "|" + File.ReadAllText(DataPath("constraints", arguments + ".sql")));
                    break;
                case "DOCLST":
                    Send(stream, "DOCLST|" + ListXml("ID", Enumerable.Range(1, Documents().Length).Select(n => n.ToString())));
                    break;
                case "DOCDAT":
                    SendFile(stream, "DOCDAT", Documents()[int.Parse(arguments) - 1], true);
                    break;
                case "ATTCHM":
                    foreach (string document in Documents())
                        SendFile(stream, "ATTCHM", document, true);
                    break;
                case "PRTLST":
                    foreach (string style in Files("print", "*"))
                        SendFile(stream, "PRTSTY", style, false);
                    Send(stream, "PRTEND|");
                    break;
                case "GETTSP":
                    Send(stream, "CURTSP|" + DateTime.Now.ToString(TimeStampFormat, CultureInfo.InvariantCulture));
                    break;
                case "CDTBUD":
                    DateTime since;
                    if (!DateTime.TryParseExact(arguments, TimeStampFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out since))
                        since = DateTime.MinValue;
                    DataSet changed = new DataSet();
                    foreach (string table in Files("tables", "*.xml").Where(file => File.GetLastWriteTime(file) > since))
                    {
                        DataSet rows = new DataSet();
                        rows.ReadXml(table);
                        changed.Merge(rows);
                    }
                    Send(stream, "CDTBDL|" + changed.GetXml());
                    break;
                case "SCHEMA":
                    decimal current;
                    decimal.TryParse(arguments, NumberStyles.Number, CultureInfo.InvariantCulture, out current);
                    DataSet updates = new DataSet();
                    DataTable scripts = updates.Tables.Add("SCHEMA");
                    scripts.Columns.Add("version_id", typeof(decimal));
                    scripts.Columns.Add("TABLESCRIPT");
                    foreach (decimal version in Names("schema", "*.sql").Select(decimal.Parse).Where(v => v > current).OrderBy(v => v))
                        scripts.Rows.Add(version, File.ReadAllText(DataPath("schema", version + ".sql")).Trim());
                    Send(stream, "SCHEMA|" + updates.GetXml());
                    break;
                case "SCHMAV":
                    Send(stream, "SCHMAV|" + Names("schema", "*.sql").Select(decimal.Parse).DefaultIfEmpty(0).Max());
                    break;
                case "PTCHUP":
                    DataSet chart = new DataSet();
                    chart.ReadXml(new StringReader(arguments));
                    if (chart.Tables.Count == 0 || !chart.Tables[0].Columns.Contains("PRID") || chart.Tables[0].Rows.Count == 0)
                    {
                        Send(stream, "PTCHER|The chart holds no PRID.");
                        break;
                    }
                    Directory.CreateDirectory(DataPath("charts"));
                    int chartsPrid = Directory.GetFiles(DataPath("charts"), "*.xml").Length + 1;
                    chart.WriteXml(DataPath("charts", chartsPrid + ".xml"));
                    Send(stream, "PTCHAK|" + chart.Tables[0].Rows[0]["PRID"] + '\x0002' + chartsPrid);
                    break;
                case "PTCHU2":
                    // device id, table name, the table's rows
                    string[] upload = arguments.Split(new[] { '\x0001' }, 3);
                    Directory.CreateDirectory(DataPath("charts", upload[0]));
                    File.WriteAllText(DataPath("charts", upload[0], upload[1] + ".xml"), upload[2]);
                    Send(stream, "PTCHU2|" + upload[1]);
                    break;
            }
        }

        private string DataPath(params string[] parts)
        {
            return Path.Combine(new[] { folder }.Concat(parts).ToArray());
        }

        private string[] Files(string subfolder, string pattern)
        {
            string path = DataPath(subfolder);
            return Directory.Exists(path) ? Directory.GetFiles(path, pattern).OrderBy(f => f, StringComparer.Ordinal).ToArray() : new string[0];
        }

        private string[] Names(string subfolder, string pattern)
        {
            return Files(subfolder, pattern).Select(Path.GetFileNameWithoutExtension).ToArray();
        }

        private string[] Documents()
        {
            string path = DataPath("docs");
            return Directory.Exists(path)
                ? Directory.GetDirectories(path).SelectMany(Directory.GetFiles).OrderBy(f => f, StringComparer.Ordinal).ToArray()
                : new string[0];
        }

        private static string ListXml(string column, System.Collections.Generic.IEnumerable<string> values)
        {
            DataSet list = new DataSet();
            DataTable table = list.Tables.Add("Table");
            table.Columns.Add(column);
            foreach (string value in values)
                table.Rows.Add(value);
            return list.GetXml();
        }

        // A document goes as "<command>|size|folder|name", a print style as "PRTSTY|size|name"; the
        // raw bytes follow, then ATTFIN or PRTFIN with the file's name.
        private void SendFile(Stream stream, string command, string file, bool document)
        {
            byte[] bytes = File.ReadAllBytes(file);
            string name = Path.GetFileName(file);
            string folderName = document ? "|" + Path.GetFileName(Path.GetDirectoryName(file)) : "";
            Send(stream, command + "|" + bytes.Length + folderName + "|" + name);
            stream.Write(bytes, 0, bytes.Length);
            Send(stream, (document ? "ATTFIN|" : "PRTFIN|") + name);
        }

        private void Send(Stream stream, string message)
        {
            byte[] payload = cipher.Encrypt(message);
            byte[] frame = new byte[payload.Length + 4];
            BitConverter.GetBytes(payload.Length).CopyTo(frame, 0);
            payload.CopyTo(frame, 4);
            stream.Write(frame, 0, frame.Length);
        }
    }
}
