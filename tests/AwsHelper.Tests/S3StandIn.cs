// Test helper: starts the S3 stand-in (the machine's `python3 -m moto.server`) on a free 127.0.0.1 port,
// points the AWS SDK at it through the SDK's own AWS_ENDPOINT_URL_S3 setting, and gives a client for
// putting the test's objects there. clsAwsS3 itself reads accessKey/secretKey from the test's App.config.
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Amazon.S3;

public sealed class S3StandIn : IDisposable {
    private readonly Process server;
    public readonly string Url;
    public readonly AmazonS3Client Client;

    public S3StandIn() {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        server = Process.Start(new ProcessStartInfo("python3", "-m moto.server -H 127.0.0.1 -p " + port) {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        server.OutputDataReceived += (s, e) => { };
        server.ErrorDataReceived += (s, e) => { };
        server.BeginOutputReadLine();
        server.BeginErrorReadLine();
        for (int i = 0; ; i++) {
            try { using (new TcpClient("127.0.0.1", port)) break; }
            catch (SocketException) when (i < 150) { Thread.Sleep(100); }
        }
        Url = "http://127.0.0.1:" + port;
        Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", Url);
        Client = new AmazonS3Client("testing", "testing", Amazon.RegionEndpoint.USWest2);
    }

    public void Dispose() {
        Client.Dispose();
        if (!server.HasExited) server.Kill();
        server.WaitForExit();
    }
}
