// Stand-in for the monitor maker's discovery API (RALBEREN.CodeData.Transfer), written from what
// lorvaNix's Find Devices dialog calls. It really searches the network: one UDP query sent to the
// address and port set in the host's appSettings ("RALBEREN.Discovery.Address", the broadcast
// address when unset; "RALBEREN.Discovery.Port"), then every answer until MaximumDuration is up.
// Query "DISCOVER <service>", answer "<service>|<name>" from the device's own address.
using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace RALBEREN.CodeData.Transfer
{
    public enum DiscoveryTargetService
    {
        VideoDisplay
    }

    /// <summary>A device that answered: its address and its name. Equal addresses are one device.</summary>
    public class DiscoveryAddress
    {
        public DiscoveryAddress(string address, string name)
        {
            AddressAsString = address;
            Name = name;
        }

        public string AddressAsString { get; }
        public string Name { get; }

        public override bool Equals(object obj) => obj is DiscoveryAddress other && other.AddressAsString == AddressAsString;
        public override int GetHashCode() => AddressAsString.GetHashCode();
    }

    public class DiscoveryEventArgs : EventArgs
    {
        public DiscoveryEventArgs(DiscoveryAddress address) => Address = address;
        public DiscoveryAddress Address { get; }
    }

    public interface IDiscovery
    {
        event EventHandler Starting;
        event EventHandler<DiscoveryEventArgs> Found;
        event EventHandler Finished;
        /// <summary>Seconds DiscoverNow listens for answers.</summary>
        int MaximumDuration { get; set; }
        /// <summary>Searches and returns when MaximumDuration is up; Found is raised for every answer.</summary>
        void DiscoverNow();
    }

    public static class DiscoveryFactory
    {
        public static string Address = ConfigurationManager.AppSettings["RALBEREN.Discovery.Address"] ?? IPAddress.Broadcast.ToString();
        public static int Port = int.Parse(ConfigurationManager.AppSettings["RALBEREN.Discovery.Port"] ?? "47600");

        public static IDiscovery Create(DiscoveryTargetService service) => new UdpDiscovery(service, new IPEndPoint(IPAddress.Parse(Address), Port));
    }

    internal class UdpDiscovery : IDiscovery
    {
        private readonly DiscoveryTargetService service;
        private readonly IPEndPoint target;

        public UdpDiscovery(DiscoveryTargetService service, IPEndPoint target)
        {
            this.service = service;
            this.target = target;
        }

        public event EventHandler Starting;
        public event EventHandler<DiscoveryEventArgs> Found;
        public event EventHandler Finished;
        public int MaximumDuration { get; set; } = 30;

        public void DiscoverNow()
        {
            Starting?.Invoke(this, EventArgs.Empty);
            using (var client = new UdpClient(new IPEndPoint(IPAddress.Any, 0)))
            {
                client.EnableBroadcast = true;
                var query = Encoding.ASCII.GetBytes("DISCOVER " + service);
                client.Send(query, query.Length, target);
                var deadline = DateTime.UtcNow.AddSeconds(MaximumDuration);
                TimeSpan left;
                while ((left = deadline - DateTime.UtcNow) > TimeSpan.Zero)
                {
                    if (!client.Client.Poll((int)(left.TotalMilliseconds * 1000), SelectMode.SelectRead))
                        continue;
                    IPEndPoint from = null;
                    var answer = Encoding.ASCII.GetString(client.Receive(ref from)).Split(new[] { '|' }, 2);
                    if (answer.Length == 2 && answer[0] == service.ToString())
                        Found?.Invoke(this, new DiscoveryEventArgs(new DiscoveryAddress(from.Address.ToString(), answer[1])));
                }
            }
            Finished?.Invoke(this, EventArgs.Empty);
        }
    }
}
