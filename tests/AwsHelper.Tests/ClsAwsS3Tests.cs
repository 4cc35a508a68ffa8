using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Hosting;
using Amazon.S3;
using Amazon.S3.Model;
using AwsHelper;
using Xunit;

/// <summary>
/// One moto server serves every test here, so each test keeps to its own bucket or keys;
/// ListObjects prints all of "list-bucket", so no other test may put objects there.
/// </summary>
public class ClsAwsS3Tests : IClassFixture<S3StandIn> {
    private readonly S3StandIn s3;

    public ClsAwsS3Tests(S3StandIn s3) { this.s3 = s3; }

    private byte[] Put(string bucket, string key, int size, S3StorageClass storageClass = null) {
        // PutBucket fails when an earlier test already made the bucket; that error is ignored so
        // tests can share a bucket.
        try { s3.Client.PutBucket(bucket); } catch (AmazonS3Exception) { }
        var data = new byte[size];
        // Seeding with the size gives each size its own bytes, so an object read back under the
        // wrong key fails the comparison.
        new Random(size).NextBytes(data);
        s3.Client.PutObject(new PutObjectRequest { BucketName = bucket, Key = key, InputStream = new MemoryStream(data),
            StorageClass = storageClass ?? S3StorageClass.Standard });
        return data;
    }

    private static string ConsoleOf(Action action) {
        var old = Console.Out;
        var sw = new StringWriter();
        Console.SetOut(sw);
        // Console.Out is put back even when the action throws, so one failing test does not leave
        // later output captured.
        try { action(); } finally { Console.SetOut(old); }
        return sw.ToString();
    }

    // Records what ASP.NET sends to the client.
    private class CapturedRequest : SimpleWorkerRequest {
        public readonly MemoryStream Body = new MemoryStream();
        public readonly StringBuilder Headers = new StringBuilder();
        public bool Connected = true;
        public CapturedRequest() : base("attachment.aspx", "", new StringWriter()) { }
        /// <summary>
        /// GetObject_StopsWhenTheClientIsGone sets this to false from the start.
        /// </summary>
        public override bool IsClientConnected() { return Connected; }
        public override void SendResponseFromMemory(byte[] data, int length) { Body.Write(data, 0, length); }
        public override void SendKnownResponseHeader(int index, string value) {
            Headers.AppendLine(GetKnownResponseHeaderName(index) + ": " + value);
        }
        public override void SendUnknownResponseHeader(string name, string value) { Headers.AppendLine(name + ": " + value); }
    }

    // Outside a web host, Mono's System.Web turns ConfigurationManager to a (missing) site web.config the first
    // time a request is made; the test's App.config, which clsAwsS3 reads, is put back afterwards.
    private static HttpContext NewContext(bool connected, out CapturedRequest request) {
        // This is a private static field. If it is missing, GetField gives null and GetValue
        // throws.
        FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic);
        object saved = configSystem.GetValue(null);
        request = new CapturedRequest { Connected = connected };
        // Making the context is the step that switches the configuration, so the saved value must
        // be put back after it.
        var context = new HttpContext(request);
        configSystem.SetValue(null, saved);
        return context;
    }

    [Fact]
    public void ListObjects_PrintsEveryKeyAcrossPages() {
        Put("list-bucket", "12/1.1", 3);
        Put("list-bucket", "12/1.2", 4);
        Put("list-bucket", "12/2.1", 5);
        string output = ConsoleOf(() => new clsAwsS3().ListObjects("list-bucket"));
        // The "\r" is stripped so the test passes with either line ending. Each key must carry its
        // own size.
        Assert.Equal("key = 12/1.1 size = 3\nkey = 12/1.2 size = 4\nkey = 12/2.1 size = 5\n", output.Replace("\r", ""));
    }

    [Fact]
    public void ListObjects_MissingBucket_PrintsTheError() {
        string output = ConsoleOf(() => new clsAwsS3().ListObjects("no-such-bucket"));
        Assert.StartsWith("Error occurred. Message:'The specified bucket does not exist' when listing objects", output);
    }

    [Fact]
    public void GetLocation_ReturnsLowercaseStorageClass_OrEmptyForMissingKey() {
        Put("class-bucket", "12/1.1", 3, S3StorageClass.StandardInfrequentAccess);
        Put("class-bucket", "12/1.2", 3, S3StorageClass.Glacier);
        var aws = new clsAwsS3();
        Assert.Equal("standard_ia", aws.GetLocation("class-bucket", "12/1.1"));
        Assert.Equal("glacier", aws.GetLocation("class-bucket", "12/1.2"));
        // A missing key gives an empty string, not an exception.
        Assert.Equal("", aws.GetLocation("class-bucket", "12/9.9"));
    }

    [Fact]
    public void Dispose_LeavesAnotherInstanceItsClient() {
        Put("class-bucket", "12/2.1", 3, S3StorageClass.Glacier);
        var first = new clsAwsS3();
        var second = new clsAwsS3();
        // Disposing one instance must not close the client another instance still uses.
        first.Dispose();
        Assert.Equal("glacier", second.GetLocation("class-bucket", "12/2.1"));
    }

    [Fact]
    public void RestoreObject_StartsARestore_ThenReportsItInProgress_ThenRestored() {
        Put("restore-bucket", "12/1.1", 3, S3StorageClass.Glacier);
        // The stand-in finishes a restore only after the object has been looked at again.
        string transition = s3.Url + "/moto-api/state-manager/";
        using (var web = new WebClient()) {
            web.UploadString(transition + "set-transition",
                "{\"model_name\": \"s3::keyrestore\", \"transition\": {\"progression\": \"manual\", \"times\": 1}}");
            try {
                var aws = new clsAwsS3();
                // With one manual step, the first call starts the restore, the second finds it
                // running and the third finds it done.
                Assert.Equal("restoring", aws.RestoreObject("restore-bucket", "12/1.1"));
                Assert.Equal("in_progress", aws.RestoreObject("restore-bucket", "12/1.1"));
                Assert.Equal("restored", aws.RestoreObject("restore-bucket", "12/1.1"));
            } finally {
                // Unset in finally so the manual transition does not hold back restores in later
                // tests, even when an assert fails.
                web.UploadString(transition + "unset-transition", "{\"model_name\": \"s3::keyrestore\"}");
            }
        }
        // restoreLengthDays is 1 in App.config.
        DateTime expiry = s3.Client.GetObjectMetadata("restore-bucket", "12/1.1").RestoreExpiration.Value.ToUniversalTime();
        // The window is one hour either side of a day from now, to allow for clock drift between
        // here and moto.
        Assert.InRange(expiry, DateTime.UtcNow.AddHours(23), DateTime.UtcNow.AddHours(25));
    }

    [Fact]
    public void RestoreObject_MissingOrUnarchivedKey_Throws() {
        Put("restore-bucket", "12/2.1", 3);
        var aws = new clsAwsS3();
        var missing = Assert.Throws<AmazonS3Exception>(() => aws.RestoreObject("restore-bucket", "12/9.9"));
        Assert.Equal(HttpStatusCode.NotFound, missing.StatusCode);
        // An object in the Standard class is not archived, so it cannot be restored.
        var standard = Assert.Throws<AmazonS3Exception>(() => aws.RestoreObject("restore-bucket", "12/2.1"));
        Assert.Equal("InvalidObjectState", standard.ErrorCode);
    }

    // 5 bytes end inside the first buffer, 32768 fill it exactly, 70000 make it grow twice.
    [Theory]
    [InlineData(5)]
    [InlineData(32768)]
    [InlineData(70000)]
    public void GetObjectBinary_ReturnsTheStoredBytes(int size) {
        byte[] data = Put("read-bucket", "12/1." + size, size);
        Assert.Equal(data, new clsAwsS3().GetObjectBinary("read-bucket", "12/1." + size));
    }

    [Fact]
    public void GetObjectBinary_MissingKey_ThrowsNoSuchKey() {
        Put("read-bucket", "12/1.1", 1);
        var e = Assert.Throws<AmazonS3Exception>(() => new clsAwsS3().GetObjectBinary("read-bucket", "12/9.9"));
        Assert.Equal("NoSuchKey", e.ErrorCode);
    }

    [Fact]
    public void GetObject_StreamsTheObjectWithItsHeaders() {
        byte[] data = Put("stream-bucket", "12/1.1", 10000);
        HttpContext context = NewContext(true, out CapturedRequest request);
        new clsAwsS3().GetObject(ref context, "stream-bucket", "12/1.1", "ecg.pdf", "application/pdf");
        Assert.Equal(data, request.Body.ToArray());
        string headers = request.Headers.ToString();
        Assert.Contains("Content-Type: application/pdf", headers);
        Assert.Contains("Content-Length: 10000", headers);
        // The filename is not quoted, and the size follows it as its own parameter.
        Assert.Contains("Content-Disposition: attachment; filename=ecg.pdf; size=10000", headers);
    }

    [Fact]
    public void GetObject_StopsWhenTheClientIsGone() {
        Put("stream-bucket", "12/1.2", 10000);
        HttpContext context = NewContext(false, out CapturedRequest request);
        new clsAwsS3().GetObject(ref context, "stream-bucket", "12/1.2", "ecg.pdf", "application/pdf");
        // Nothing is written when the client is already gone before the first chunk.
        Assert.Equal(0, request.Body.Length);
    }
}
