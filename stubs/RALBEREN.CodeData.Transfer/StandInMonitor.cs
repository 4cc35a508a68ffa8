// Stand-in for a monitor on the network (the device itself can't be had): it listens for the
// discovery query on the discovery port and answers it from its own address, as many times as
// told (a device may answer one query more than once).
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace RALBEREN.CodeData.Transfer
{
    public sealed class StandInMonitor : IDisposable
    {
        private readonly UdpClient listener = new UdpClient();
        private readonly UdpClient replier;
        private readonly byte[] answer;
        private readonly int answers;

        public StandInMonitor(string name, string address, int port, int answers = 1)
        {
            // Several monitors on one machine share the port; a broadcast query reaches each.
            listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Client.Bind(new IPEndPoint(IPAddress.Any, port));
            replier = new UdpClient(new IPEndPoint(IPAddress.Parse(address), 0));
            answer = Encoding.ASCII.GetBytes(DiscoveryTargetService.VideoDisplay + "|" + name);
            this.answers = answers;
            new Thread(Answer) { IsBackground = true }.Start();
        }

        private void Answer()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = null;
                    if (Encoding.ASCII.GetString(listener.Receive(ref from)) != "DISCOVER " + DiscoveryTargetService.VideoDisplay)
                        continue;
                    for (int i = 0; i < answers; i++)
                        replier.Send(answer, answer.Length, from);
                }
            }
            catch (ObjectDisposedException) { }
            catch (SocketException) { }
        }

        public void Dispose()
        {
            listener.Close();
            replier.Close();
        }
    }
}
