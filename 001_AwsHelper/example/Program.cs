// Example for AwsHelper.clsAwsS3: list | class | restore | read <bucket> [key].
// The client's settings (accessKey, secretKey, restoreLengthDays) are in App.config;
// the S3 endpoint comes from the SDK's own AWS_ENDPOINT_URL_S3 setting.
using System;
using Amazon.S3;
using AwsHelper;

class Program {
    static int Main(string[] args) {
        if (args.Length < 2) {
            Console.Error.WriteLine("usage: AwsHelperExample.exe list|class|restore|read <bucket> [key]");
            return 2;
        }
        clsAwsS3 aws = new clsAwsS3();
        try {
            switch (args[0]) {
                case "list": aws.ListObjects(args[1]); break;
                case "class": Console.WriteLine(aws.GetLocation(args[1], args[2])); break;
                case "restore": Console.WriteLine(aws.RestoreObject(args[1], args[2])); break;
                case "read":
                    byte[] data = aws.GetObjectBinary(args[1], args[2]);
                    using (var stdout = Console.OpenStandardOutput()) stdout.Write(data, 0, data.Length);
                    break;
                default: Console.Error.WriteLine("unknown command " + args[0]); return 2;
            }
        } catch (AmazonS3Exception e) {
            Console.Error.WriteLine(e.ErrorCode + ": " + e.Message);
            return 1;
        } finally {
            aws.Dispose();
        }
        return 0;
    }
}
