// Stand-in for the PowerTCP SslSockets Tcp component (a commercial library that can't be had
// here): only the members MDTComm calls, over System.Net.Sockets. Connect throws the socket's own
// SocketException; BeginReceive reads once into the caller's buffer and raises EndReceive with the
// bytes read; ConnectedChangedEx is raised whenever Connected changes.
using System;
using System.Net.Sockets;
using System.Text;

namespace Dart.PowerTCP.SslSockets
{
    public delegate void SegmentEventHandler(object sender, SegmentEventArgs e);

    public class Segment
    {
        public Segment(byte[] buffer, int count)
        {
            Buffer = buffer;
            Count = count;
        }

        public byte[] Buffer { get; private set; }
        public int Count { get; private set; }
    }

    public class SegmentEventArgs : EventArgs
    {
        public SegmentEventArgs(Segment segment)
        {
            Segment = segment;
        }

        public Segment Segment { get; private set; }
    }

    public class TcpStream
    {
        private readonly Tcp tcp;

        internal TcpStream(Tcp tcp)
        {
            this.tcp = tcp;
        }

        public void Write(string s)
        {
            tcp.Send(Encoding.Default.GetBytes(s));
        }
    }

    public class Tcp
    {
        private readonly object sendLock = new object();
        private Socket socket;
        private bool connected;

        public event SegmentEventHandler EndReceive;
        public event EventHandler ConnectedChangedEx;

        public Tcp()
        {
            Stream = new TcpStream(this);
            ReceiveBufferSize = 8192;
        }

        public bool Connected
        {
            get { return connected; }
        }

        public int ReceiveBufferSize { get; set; }

        public TcpStream Stream { get; private set; }

        public void Connect(string host, int port)
        {
            Socket s = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                s.Connect(host, port);
            }
            catch
            {
                s.Close();
                throw;
            }
            socket = s;
            ReceiveBufferSize = s.ReceiveBufferSize;
            SetConnected(true);
        }

        public void BeginReceive(byte[] buffer)
        {
            Socket s = socket;
            if (s == null)
                return;
            try
            {
                s.BeginReceive(buffer, 0, buffer.Length, SocketFlags.None, ar => Received(s, buffer, ar), null);
            }
            catch (ObjectDisposedException)
            {
                // Closed meanwhile.
            }
        }

        private void Received(Socket s, byte[] buffer, IAsyncResult ar)
        {
            int count;
            try
            {
                count = s.EndReceive(ar);
            }
            catch (Exception)
            {
                count = 0;
            }
            if (s != socket)
                return;
            if (count == 0)
            {
                Close();
                return;
            }
            SegmentEventHandler handler = EndReceive;
            if (handler != null)
                handler(this, new SegmentEventArgs(new Segment(buffer, count)));
        }

        public void Send(byte[] buffer)
        {
            lock (sendLock)
            {
                socket.Send(buffer);
            }
        }

        public void Close()
        {
            Socket s = socket;
            socket = null;
            if (s != null)
                s.Close();
            SetConnected(false);
        }

        private void SetConnected(bool value)
        {
            if (connected == value)
                return;
            connected = value;
            EventHandler handler = ConnectedChangedEx;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}
