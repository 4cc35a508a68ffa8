using System;
using System.Collections.Concurrent;
using System.IO;
using MDTComm;
using MDTServer;

namespace MDTComm.Tests
{
    // A terminal set up as its host sets it up: the host's config with the encrypted DeviceID, the
    // stand-in server over a copy of the example's server data, and Main with its events queued
    // beside the server's answers.
    internal sealed class Terminal : IDisposable
    {
        public const string DeviceId = "MDT-0001";

        /// <summary>
        /// Main's events and the server's Answering event are queued here in the order they arrive,
        /// from whichever thread raises them.
        /// </summary>
        private readonly BlockingCollection<string> events = new BlockingCollection<string>();
        /// <summary>
        /// Each terminal works in its own temporary folder, which Dispose deletes.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "mdtcomm-" + Guid.NewGuid().ToString("N"));
        private readonly SyncServer server;

        public Terminal(bool registered, int port = 0)
        {
            ServerData = Path.Combine(folder, "server");
            AppPath = Path.Combine(folder, "host");
            // The server data is copied, so devices.txt and charts written by a test never reach
            // the next one.
            CopyFolder(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serverdata"), ServerData);
            Directory.CreateDirectory(AppPath);
            Directory.CreateDirectory(Path.Combine(folder, "user"));
            // Main reads DeviceID from the host's config under AppPath, encrypted with tripleDES
            // and stored as Base64.
            File.WriteAllText(Path.Combine(AppPath, "OptiMobile2Project.exe.config"),
                "<configuration><appSettings><add key=\"DeviceID\" value=\"" +
                Convert.ToBase64String(new tripleDES().Encrypt(DeviceId)) + "\" /></appSettings></configuration>");
            // devices.txt lists the devices the server accepts; without this line the terminal is
            // unknown.
            if (registered)
                File.WriteAllText(Path.Combine(ServerData, "devices.txt"), DeviceId + "\tMedic 7 tablet\t7\t000042\n");

            server = new SyncServer(ServerData);
            server.Answering += (command, arguments) => events.Add("answering " + command + " " + arguments);
            // Port 0 lets the system pick a free port, which Start returns.
            int serverPort = server.Start("127.0.0.1", 0);

            // A port other than 0 points Main away from this server, at a closed port or at a
            // listener the test drives by hand.
            Main = new Main("127.0.0.1", port == 0 ? serverPort : port, "OptiMobile", 5, 42, "M", Path.Combine(folder, "user"), AppPath);
            Main.ConnectToServerChanged += status => events.Add("connection: " + status);
            Main.RegerStatus += status => events.Add("registered: " + status);
            Main.Authenticated += status => events.Add("authenticated: " + status);
            Main.ErrorOcc += error => events.Add("error: " + error);
            Main.CompleteProcessing += text => events.Add("progress: " + text);
            Main.timeStamp += ts => events.Add("time stamp: " + ts);
            Main.CtUpdateComplete += () => events.Add("code tables updated");
            Main.UploadChartComplete += (localPrid, chartsPrid) => events.Add("chart uploaded: " + localPrid + " " + chartsPrid);
            Main.UploadComplete += table => events.Add("table uploaded: " + table);
        }

        public Main Main { get; private set; }
        public string ServerData { get; private set; }
        public string AppPath { get; private set; }

        public void Connect()
        {
            Main.OpenConnection();
            Expect("authenticated: True");
        }

        // Takes events in order until one starts with start.
        public string Expect(string start)
        {
            string text;
            // Events that don't match are dropped, so a later Expect sees only what came after; 20
            // s with no event at all throws.
            while (events.TryTake(out text, TimeSpan.FromSeconds(20)))
            {
                if (text.StartsWith(start, StringComparison.Ordinal))
                    return text;
            }
            throw new TimeoutException("no \"" + start + "\"");
        }

        // Closes the terminal's connection as the server takes the request, before it answers: the
        // answer would go to the terminal's SQL Server, which can't be had here, and the terminal
        // would wait on it.
        public void CloseBeforeAnswer(string command)
        {
            // Handlers run in the order added, so the Answering event is queued before the
            // connection is closed.
            server.Answering += (requested, arguments) =>
            {
                if (requested == command)
                    Main.CloseConnection();
            };
        }

        public static byte[] WaitForFile(string path)
        {
            // Waits up to 10 s for the file; ReadAllBytes throws if it is still missing.
            for (int tries = 0; tries < 100 && !File.Exists(path); tries++)
                System.Threading.Thread.Sleep(100);
            // Gives the writer another 100 ms after the file appears, so the whole file can be
            // there when it is read.
            System.Threading.Thread.Sleep(100);
            return File.ReadAllBytes(path);
        }

        public void Dispose()
        {
            // The connection and server go first so that nothing is still writing into the folder
            // when it is deleted.
            Main.CloseConnection();
            server.Dispose();
            Directory.Delete(folder, true);
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string sub in Directory.GetDirectories(from))
                CopyFolder(sub, Path.Combine(to, Path.GetFileName(sub)));
        }
    }
}
