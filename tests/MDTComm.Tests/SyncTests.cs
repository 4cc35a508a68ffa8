using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MDTComm;
using Xunit;

// The library keeps its database and paths in static fields, and writes tblList.xml to the
// working folder: one terminal at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MDTComm.Tests
{
    public class SyncTests
    {
        [Fact]
        public void TripleDesRoundTripKeepsTheMessage()
        {
            tripleDES cipher = new tripleDES();
            string message = "000042M0PTCHU2MDT-0001\x0001PR_VITALS\x0001<Chart><NAME>Jürgen|Ørsted</NAME></Chart>";

            byte[] encrypted = cipher.Encrypt(message);

            Assert.Equal(0, encrypted.Length % 8);
            Assert.DoesNotContain("PTCHU2", Encoding.UTF8.GetString(encrypted));
            Assert.Equal(message, cipher.Decrypt(encrypted));
        }

        [Fact]
        public void RegisteredTerminalAuthenticates()
        {
            using (Terminal terminal = new Terminal(registered: false))
            {
                terminal.Main.OpenConnectionRegister();
                terminal.Main.RegisterMDT(Terminal.DeviceId, "Medic 7 tablet", 7);
                terminal.Expect("registered: True");
                Assert.Contains(Terminal.DeviceId + "\tMedic 7 tablet\t7\t000042", File.ReadAllText(Path.Combine(terminal.ServerData, "devices.txt")));
                terminal.Main.CloseConnection();

                terminal.Main.OpenConnection();

                terminal.Expect("answering AUTHEN " + Terminal.DeviceId);
                terminal.Expect("authenticated: True");
                Assert.True(terminal.Main.Connected_Status);
            }
        }

        [Fact]
        public void UnknownTerminalIsRefusedAndDisconnected()
        {
            using (Terminal terminal = new Terminal(registered: false))
            {
                terminal.Main.OpenConnection();

                terminal.Expect("connection: Closed - Authentication Failure");
                terminal.Expect("authenticated: False");
                Assert.False(terminal.Main.Connected_Status);
            }
        }

        [Fact]
        public void RefusedConnectionRaisesServerNotResponding()
        {
            TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
            closed.Start();
            int port = ((IPEndPoint)closed.LocalEndpoint).Port;
            closed.Stop();
            using (Terminal terminal = new Terminal(registered: true, port: port))
            {
                MDTCommEx error = Assert.Throws<MDTCommEx>(() => terminal.Main.OpenConnection());

                Assert.Equal(10061, error.getErrorNum());
                Assert.Equal("Unable to connect to the server, server not responding.", error.getUserMessage());
                Assert.False(terminal.Main.Connected_Status);
            }
        }

        [Fact]
        public void DocumentsAreWrittenUnderRefDocs()
        {
            using (Terminal terminal = new Terminal(registered: true))
            {
                terminal.Connect();

                terminal.Main.getDocs();

                terminal.Expect("answering ATTCHM");
                foreach (string folder in new[] { "forms", "protocols" })
                {
                    foreach (string document in Directory.GetFiles(Path.Combine(terminal.ServerData, "docs", folder)))
                    {
                        string written = Path.Combine(terminal.AppPath, "refDocs", folder, Path.GetFileName(document));
                        Assert.Equal(File.ReadAllBytes(document), Terminal.WaitForFile(written));
                    }
                }
            }
        }

        [Fact]
        public void FirstDownloadAsksForEachTableStructureInTheList()
        {
            using (Terminal terminal = new Terminal(registered: true))
            {
                terminal.Connect();
                terminal.CloseBeforeAnswer("TBLSTR");

                terminal.Main.getInitalSetup();

                terminal.Expect("answering SCHLST 1");
                terminal.Expect("progress: Received: Table Structure List");
                terminal.Expect("answering TBLSTR 1");
                Assert.Equal(new[] { "1", "2" }, terminal.Main.tableList.Tables[0].Rows.Cast<DataRow>().Select(row => row[0].ToString()));
                Assert.True(terminal.Main.initalDownload);
            }
        }

        [Fact]
        public void CodeTablesUnchangedSinceTheTimeStampCompleteTheUpdate()
        {
            using (Terminal terminal = new Terminal(registered: true))
            {
                terminal.Connect();
                terminal.CloseBeforeAnswer("SCHEMA");

                terminal.Main.getTimeStamp();
                string timeStamp = terminal.Expect("time stamp: ").Substring("time stamp: ".Length);
                Assert.Matches(@"^\d{1,2}\.\d{1,2}\.\d{4}\.\d{1,2}\.\d{1,2}\.\d{1,2}$", timeStamp);
                terminal.Main.GetCodeTables(timeStamp);

                terminal.Expect("answering CDTBUD " + timeStamp);
                terminal.Expect("code tables updated");

                // The schema check sends the terminal's version.
                terminal.Main.CheckGetSchema("1");
                terminal.Expect("answering SCHEMA 1");
            }
        }

        [Fact]
        public void UploadedChartIsAcknowledgedAndHeldByTheServer()
        {
            using (Terminal terminal = new Terminal(registered: true))
            {
                terminal.Connect();

                terminal.Main.uploadChart(Chart("PR_MAIN", "PRID", 12));

                terminal.Expect("chart uploaded: 12 1");
                DataSet held = new DataSet();
                held.ReadXml(Path.Combine(terminal.ServerData, "charts", "1.xml"));
                Assert.Equal("12", held.Tables["PR_MAIN"].Rows[0]["PRID"]);

                terminal.Main.uploadPTMain(Chart("PR_VITALS", "PRID", 12), Terminal.DeviceId, "PR_VITALS");

                terminal.Expect("table uploaded: PR_VITALS");
                Assert.Contains("<PR_VITALS>", File.ReadAllText(Path.Combine(terminal.ServerData, "charts", Terminal.DeviceId, "PR_VITALS.xml")));
            }
        }

        [Fact]
        public void ChartTheServerRefusesRaisesTheErrorEvent()
        {
            using (Terminal terminal = new Terminal(registered: true))
            {
                terminal.Connect();

                terminal.Main.uploadChart(Chart("PR_MAIN", "INCIDENT", 12));

                terminal.Expect("error: The chart holds no PRID.");
                Assert.False(Directory.Exists(Path.Combine(terminal.ServerData, "charts")));
            }
        }

        [Fact]
        public void RepliesAreReassembledAcrossSegmentsAndAroundADocument()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            using (Terminal terminal = new Terminal(registered: true, port: ((IPEndPoint)listener.LocalEndpoint).Port))
            {
                terminal.Main.OpenConnectionRegister();
                using (Socket server = listener.AcceptSocket())
                {
                    byte[] first = Frame("CURTSP|3.3.2021.9.5.7");
                    server.Send(first, 0, 10, SocketFlags.None);
                    Thread.Sleep(300);
                    server.Send(first, 10, first.Length - 10, SocketFlags.None);
                    terminal.Expect("time stamp: 3.3.2021.9.5.7");

                    // A length header split across segments, then replies that decrypt to nothing.
                    byte[] second = Frame("CURTSP|3.3.2021.9.5.8");
                    server.Send(first.Concat(second.Take(2)).ToArray());
                    Thread.Sleep(300);
                    server.Send(second.Skip(2).ToArray());
                    terminal.Expect("time stamp: 3.3.2021.9.5.8");
                    server.Send(Frame(""));
                    Thread.Sleep(300);
                    server.Send(Frame("").Concat(Frame("CURTSP|3.3.2021.9.5.9")).ToArray());
                    terminal.Expect("time stamp: 3.3.2021.9.5.9");

                    // One segment: a document's header, its bytes, its end and another reply.
                    byte[] document = Encoding.ASCII.GetBytes("refusal form, page 1");
                    server.Send(Frame("ATTCHM|" + document.Length + "|forms|refusal.txt")
                        .Concat(document).Concat(Frame("ATTFIN|refusal.txt")).Concat(Frame("CURTSP|3.3.2021.9.6.0")).ToArray());

                    terminal.Expect("time stamp: 3.3.2021.9.6.0");
                    Assert.Equal(document, Terminal.WaitForFile(Path.Combine(terminal.AppPath, "refDocs", "forms", "refusal.txt")));
                }
                terminal.Expect("connection: Disconnected");
            }
            listener.Stop();
        }

        private static byte[] Frame(string message)
        {
            byte[] payload = new tripleDES().Encrypt(message);
            return BitConverter.GetBytes(payload.Length).Concat(payload).ToArray();
        }

        private static DataSet Chart(string table, string column, int prid)
        {
            DataSet chart = new DataSet("Chart");
            chart.Tables.Add(table).Columns.Add(column, typeof(int));
            chart.Tables[table].Rows.Add(prid);
            return chart;
        }
    }
}
