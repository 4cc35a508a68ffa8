using System;
using System.Configuration;
using System.IO;
using Amazon.S3.Model;
using Oracle.ManagedDataAccess.Client;

/// <summary>
/// Loads the test rows of data.sql into the charts database once, and starts the S3 stand-in the
/// exports save their XML to.
/// </summary>
public sealed class ExportDb : IDisposable
{
    public readonly S3StandIn S3 = new S3StandIn();

    public ExportDb()
    {
        S3.Client.PutBucket(new PutBucketRequest { BucketName = ConfigurationManager.AppSettings["S3DefaultBucket"] });
        Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql")));
    }

    public static void Execute(string sql)
    {
        using (var con = new OracleConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString))
        {
            con.Open();
            using (var cmd = new OracleCommand(sql, con))
                cmd.ExecuteNonQuery();
        }
    }

    public static object Scalar(string sql)
    {
        using (var con = new OracleConnection(ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString))
        {
            con.Open();
            using (var cmd = new OracleCommand(sql, con))
                return cmd.ExecuteScalar();
        }
    }

    public void Dispose() => S3.Dispose();
}
