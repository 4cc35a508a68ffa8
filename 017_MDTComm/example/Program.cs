// Example that plays the desktop application hosting MDTComm on a data terminal. It starts the
// stand-in MDT sync server (stubs/MDTServer) with the data in serverdata/ at the address that
// App.config names, then registers the terminal, authenticates, downloads the reference
// documents, checks the code tables, uploads a chart, and starts the first download, the
// code-table download, the schema update, the initial table setup and the initial data. Those
// five write into the terminal's own SQL Server, which can't be had here: their requests and
// answers run, and the terminal then waits on its database. Run it with MONO_IOMAP=all, as the library builds its paths with backslashes.
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using MDTServer;

namespace MDTComm.Example
{
    internal static class Program
    {
        private const int ServiceId = 42;
        private const string DeviceId = "MDT-0001";

        private static readonly BlockingCollection<string> events = new BlockingCollection<string>();
        private static string address;
        private static int port;
        private static string appPath;
        private static string run;
        private static int terminals;
        private static string userPath;

        private static int Main()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            run = Path.Combine(baseDir, "run");
            if (Directory.Exists(run))
                Directory.Delete(run, true);
            string serverData = Path.Combine(run, "server");
            CopyFolder(Path.Combine(baseDir, "serverdata"), serverData);
            appPath = Path.Combine(run, "host");
            Directory.CreateDirectory(appPath);
            // The host runs in its own folder, where the library writes tblList.xml.
            Directory.SetCurrentDirectory(appPath);

            // The host keeps the terminal's id, encrypted, in its own config.
            File.WriteAllText(Path.Combine(appPath, "OptiMobile2Project.exe.config"),
                "<configuration><appSettings><add key=\"DeviceID\" value=\"" +
                Convert.ToBase64String(new tripleDES().Encrypt(DeviceId)) + "\" /></appSettings></configuration>");

            address = ConfigurationManager.AppSettings["MDTServerAddress"];
            port = int.Parse(ConfigurationManager.AppSettings["MDTServerPort"]);
            SyncServer server = new SyncServer(serverData);
            server.Answering += (command, arguments) => Report("server answers " + command + " " + Shorten(arguments));
            server.Start(address, port);
            Console.WriteLine("Stand-in MDT sync server on " + address + ":" + port);

            try
            {
                Console.WriteLine("1. Register the terminal");
                Main terminal = NewTerminal();
                terminal.OpenConnectionRegister();
                terminal.RegisterMDT(DeviceId, "Medic 7 tablet", 7);
                Expect("registered: True");
                terminal.CloseConnection();

                Console.WriteLine("2. Connect and authenticate");
                terminal.OpenConnection();
                Expect("authenticated: True");

                Console.WriteLine("3. Download the reference documents");
                terminal.getDocs();
                Expect("server answers ATTCHM");
                foreach (string folder in Directory.GetDirectories(Path.Combine(serverData, "docs")))
                {
                    foreach (string file in Directory.GetFiles(folder))
                        WaitForFile(Path.Combine(appPath, "refDocs", Path.GetFileName(folder), Path.GetFileName(file)));
                }

                Console.WriteLine("4. Code-table check: the server's time stamp, then the tables changed since");
                terminal.getTimeStamp();
                string timeStamp = Expect("time stamp: ").Substring("time stamp: ".Length);
                terminal.GetCodeTables(timeStamp);
                Expect("code tables updated");

                Console.WriteLine("5. Upload a chart, then one of its tables");
                terminal.uploadChart(Chart());
                Expect("chart uploaded");
                Console.WriteLine("   the server holds " + string.Join(", ", Directory.GetFiles(Path.Combine(serverData, "charts"), "*.xml")));
                terminal.uploadPTMain(Vitals(), DeviceId, "PR_VITALS");
                Expect("table uploaded: PR_VITALS");

                Console.WriteLine("6. First download (needs the terminal's SQL Server)");
                terminal.getInitalSetup();
                Expect("server answers TBLSTR");
                WaitOnDatabase("runs that table structure");

                Console.WriteLine("7. Code-table download of every table (needs the terminal's SQL Server)");
                Connect().GetCodeTables("");
                Expect("server answers CDTBUD");
                WaitOnDatabase("replaces those tables");

                Console.WriteLine("8. Schema update (needs the terminal's SQL Server)");
                Connect().CheckGetSchema("0");
                Expect("server answers SCHEMA");
                WaitOnDatabase("runs the updates");

                Console.WriteLine("9. Initial table setup (needs the terminal's SQL Server)");
                Connect().GetInitalTableSetup();
                Expect("creating table: ");
                WaitOnDatabase("creates that table");

                Console.WriteLine("10. Initial data (needs the terminal's SQL Server)");
                Connect().GetInitalData();
                Expect("filling table: ");
                WaitOnDatabase("fills that table");
            }
            catch (TimeoutException ex)
            {
                Console.WriteLine("FAILED: " + ex.Message);
                return 1;
            }

            Console.WriteLine("Done: steps 1-5 ran through; steps 6-10 ran up to the terminal's database.");
            // Ends the process without aborting the terminals that wait on their database, which
            // would report each abort through their error event.
            Environment.Exit(0);
            return 0;
        }

        // Each terminal gets its own folder for the files it receives: one still waiting on its
        // database keeps its file open.
        private static Main NewTerminal()
        {
            userPath = Path.Combine(run, "user" + ++terminals);
            Directory.CreateDirectory(userPath);
            Main terminal = new Main(address, port, "OptiMobile", 5, ServiceId, "M", userPath, appPath);
            terminal.ConnectToServerChanged += status => Report("connection: " + status);
            terminal.RegerStatus += status => Report("registered: " + status);
            terminal.Authenticated += status => Report("authenticated: " + status);
            terminal.ErrorOcc += error => Report("error: " + Shorten(error));
            terminal.CompleteProcessing += text => Report("progress: " + text);
            terminal.ProcessFile += name => Report("document: " + name);
            terminal.CreateTable += name => Report("creating table: " + name);
            terminal.ProcessTable += name => Report("filling table: " + name);
            terminal.timeStamp += ts => Report("time stamp: " + ts);
            terminal.CtUpdateComplete += () => Report("code tables updated");
            terminal.UploadChartComplete += (localPrid, chartsPrid) => Report("chart uploaded: local PRID " + localPrid + " is server PRID " + chartsPrid);
            terminal.UploadComplete += table => Report("table uploaded: " + table);
            return terminal;
        }

        private static Main Connect()
        {
            Main terminal = NewTerminal();
            terminal.OpenConnection();
            Expect("authenticated: True");
            return terminal;
        }

        private static DataSet Chart()
        {
            DataSet chart = new DataSet("Chart");
            DataTable main = chart.Tables.Add("PR_MAIN");
            main.Columns.Add("PRID", typeof(int));
            main.Columns.Add("INCIDENT_DT", typeof(DateTime));
            main.Columns.Add("UNIT");
            main.Rows.Add(12, new DateTime(2024, 3, 3, 9, 5, 7), "Medic 7");
            return chart;
        }

        private static DataSet Vitals()
        {
            DataSet vitals = new DataSet("Chart");
            DataTable table = vitals.Tables.Add("PR_VITALS");
            table.Columns.Add("PRID", typeof(int));
            table.Columns.Add("PULSE", typeof(int));
            table.Columns.Add("BP");
            table.Rows.Add(12, 88, "132/84");
            table.Rows.Add(12, 84, "128/80");
            return vitals;
        }

        private static void Report(string text)
        {
            Console.WriteLine("   " + text);
            events.Add(text);
        }

        private static string Expect(string start)
        {
            string text;
            while (events.TryTake(out text, TimeSpan.FromSeconds(20)))
            {
                if (text.StartsWith(start, StringComparison.Ordinal))
                    return text;
            }
            throw new TimeoutException("no \"" + start + "\" within 20 seconds");
        }

        // The terminal keeps the answer it is applying in a file of its user folder until its SQL
        // Server is done with it. The next terminal starts only then: terminals in one process
        // share the library's static paths.
        private static void WaitOnDatabase(string what)
        {
            string[] answers = new string[0];
            for (int tries = 0; tries < 100 && answers.Length == 0; tries++)
            {
                System.Threading.Thread.Sleep(100);
                answers = Directory.GetFiles(userPath, "*.soc").Where(file => new FileInfo(file).Length > 0).ToArray();
            }
            if (answers.Length == 0)
                throw new TimeoutException("the terminal did not take the answer");
            Console.WriteLine("   the terminal holds the answer in " + answers[0] + ": " + Shorten(File.ReadAllText(answers[0])));
            Console.WriteLine("   and now " + what +
                " on its SQL Server, which can't be had here: it waits");
        }

        private static void WaitForFile(string path)
        {
            for (int tries = 0; tries < 100 && !File.Exists(path); tries++)
                System.Threading.Thread.Sleep(100);
            if (!File.Exists(path))
                throw new TimeoutException(path + " was not written");
            Console.WriteLine("   written: " + path + " (" + new FileInfo(path).Length + " bytes)");
        }

        private static string Shorten(string text)
        {
            text = text.Replace("\r", " ").Replace("\n", " ").Replace('\x0001', ' ');
            return text.Length > 90 ? text.Substring(0, 90) + "..." : text;
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string folder in Directory.GetDirectories(from))
                CopyFolder(folder, Path.Combine(to, Path.GetFileName(folder)));
        }
    }
}
