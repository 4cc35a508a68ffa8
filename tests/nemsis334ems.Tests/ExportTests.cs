using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml;
using Amazon.S3;
using Amazon.S3.Model;
using nemsisbase;
using Npgsql;
using Xunit;

/// <summary>
/// Loads data.sql into the charts database and starts the S3 stand-in holding the chart's two
/// archived attachments (one readable, one in GLACIER).
/// </summary>
public sealed class ExportFixture : IDisposable
{
    public readonly S3StandIn S3 = new S3StandIn();

    public ExportFixture()
    {
        S3.Client.PutBucket("nemsis334-exports");
        S3.Client.PutBucket("archive334");
        S3.Client.PutObject(new PutObjectRequest { BucketName = "archive334", Key = "334/33401.9", ContentBody = "ECG strip 12-lead" });
        S3.Client.PutObject(new PutObjectRequest { BucketName = "archive334", Key = "334/33401.10", ContentBody = "old", StorageClass = S3StorageClass.Glacier });
        using (var conn = new NpgsqlConnection(ExportTests.ConnectionString))
        using (var cmd = new NpgsqlCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql")), conn))
        {
            conn.Open();
            cmd.ExecuteNonQuery();
        }
    }

    public void Dispose() => S3.Dispose();
}

public class ExportTests : IClassFixture<ExportFixture>
{
    internal static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString;
    private readonly ExportFixture fixture;

    public ExportTests(ExportFixture fixture) => this.fixture = fixture;

    private static object Scalar(string sql, params object[] values)
    {
        using (var conn = new NpgsqlConnection(ConnectionString))
        using (var cmd = new NpgsqlCommand(sql, conn))
        {
            for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("p" + i, values[i]);
            conn.Open();
            return cmd.ExecuteScalar();
        }
    }

    private static XmlNamespaceManager Nemsis(XmlDocument doc)
    {
        var ns = new XmlNamespaceManager(doc.NameTable);
        ns.AddNamespace("n", "http://www.nemsis.org");
        return ns;
    }

    private static string Text(XmlDocument doc, string xpath) => doc.SelectSingleNode(xpath, Nemsis(doc))?.InnerText;

    /// <summary>Exports chart 33401 for WY and returns the logger and the XML the export saved.</summary>
    private static (GenerationLogger log, XmlDocument doc) ExportChart()
    {
        GenerationLogger log = new nemsis334ems.Nemsis3("WY", "3.3.4", 7).NorraTiaSet(33401);
        var doc = new XmlDocument();
        doc.LoadXml((string)Scalar("select x.data::text from pr_ext_nemsis3_output o join pr_ext_nemsis3_output_xml x on x.id = o.id " +
            "where o.prid = 33401 and o.dataset = 'WY' and o.nemsis_version = '3.3.4'"));
        return (log, doc);
    }

    [Fact]
    public void PcrExportSavesTheChartsSections()
    {
        var (log, doc) = ExportChart();

        Assert.Empty(log.Errors);
        Assert.Equal("A334", Text(doc, "//n:Header/n:DemographicGroup/n:dAgency.02"));
        Assert.Equal("INC-334", Text(doc, "//n:eResponse/n:eResponse.03"));
        Assert.Equal("Medic 7", Text(doc, "//n:eResponse/n:eResponse.14"));
        Assert.Equal("2024-03-05T14:03:00-07:00", Text(doc, "//n:eTimes/n:eTimes.05"));
        Assert.Equal("P-3341", Text(doc, "//n:eCrew.CrewGroup/n:eCrew.01"));
        Assert.Equal("9925007", Text(doc, "//n:eCrew.CrewGroup/n:eCrew.02"));
        Assert.Equal("2403011", Text(doc, "//n:eCrew.CrewGroup/n:eCrew.03"));
        Assert.Equal("Doe", Text(doc, "//n:ePatient/n:ePatient.PatientNameGroup/n:ePatient.02"));
        Assert.Equal("9906001", Text(doc, "//n:ePatient/n:ePatient.13"));
        Assert.Equal("43", Text(doc, "//n:ePatient.AgeGroup/n:ePatient.15"));
        Assert.Equal("2516009", Text(doc, "//n:ePatient.AgeGroup/n:ePatient.16"));
        Assert.Equal("92", Text(doc, "//n:eVitals.VitalGroup/n:eVitals.HeartRateGroup/n:eVitals.10"));
        Assert.Equal("128", Text(doc, "//n:eVitals.VitalGroup/n:eVitals.BloodPressureGroup/n:eVitals.06"));
        // Taken after arrival at the patient: YesNoValues.Item1, the code of No.
        Assert.Equal("9923001", Text(doc, "//n:eVitals.VitalGroup/n:eVitals.02"));
        Assert.Equal("79321009", Text(doc, "//n:eProcedures.ProcedureGroup/n:eProcedures.03"));
        Assert.Equal("7052", Text(doc, "//n:eMedications.MedicationGroup/n:eMedications.03"));
        Assert.Equal("Fell from ladder, right wrist pain.", Text(doc, "//n:eNarrative/n:eNarrative.01"));
        Assert.Equal("4212033", Text(doc, "//n:eDisposition/n:eDisposition.12"));
        // The impact code has no risk factor row, so it is sent as mapped.
        Assert.Equal("2904001", Text(doc, "//n:eInjury/n:eInjury.04"));
        Assert.Equal(new[] { "Y93.01", "Y93.11" }, doc.SelectNodes("//n:eSituation.17", Nemsis(doc)).Cast<XmlNode>().Select(n => n.InnerText));
        // An element the data set leaves out is sent as Not Reporting, and a not-value is nil.
        var agencyId = (XmlElement)doc.SelectSingleNode("//n:eResponse.AgencyGroup/n:eResponse.02", Nemsis(doc));
        Assert.Equal("7701005", agencyId.GetAttribute("NV"));
        Assert.Equal("true", agencyId.GetAttribute("nil", "http://www.w3.org/2001/XMLSchema-instance"));

        // The same document is kept in S3 under its data set, version, agency and chart.
        Assert.Equal("ems/WY/3.3.4/334/33401.xml", Scalar("select s3_storage_location from pr_ext_nemsis3_output where prid = 33401 and dataset = 'WY'"));
        using (var stored = fixture.S3.Client.GetObject("nemsis334-exports", "ems/WY/3.3.4/334/33401.xml"))
        {
            Assert.Contains("<eResponse.03>INC-334</eResponse.03>", new StreamReader(stored.ResponseStream).ReadToEnd());
        }
    }

    [Fact]
    public void ExportReadsArchivedAttachmentsThroughS3()
    {
        var (log, doc) = ExportChart();

        var files = doc.SelectNodes("//n:eOther/n:eOther.FileGroup", Nemsis(doc)).Cast<XmlElement>().ToList();
        Assert.Equal(2, files.Count);
        Assert.Equal("4509003", Text(doc, "//n:eOther.FileGroup/n:eOther.09"));
        Assert.Equal("txt", Text(doc, "//n:eOther.FileGroup/n:eOther.10"));
        Assert.Equal("ECG strip 12-lead", System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(files[0]["eOther.11"].InnerText)));
        // An object in GLACIER is not read: the file goes without contents and a warning says so.
        Assert.Null(files[1]["eOther.11"]);
        Assert.Contains("Can't find the attachment contents for old.txt. Please contact evteZa for more information.", log.Warnings);
    }

    [Fact]
    public void ChartOfAgencyWithoutAgencyNumberLogsTheErrorAndSavesNothing()
    {
        GenerationLogger log = new nemsis334ems.Nemsis3("WY", "3.3.4", 7).NorraTiaSet(33402);

        Assert.Equal(new[] { "Agency has not set an Agency Number/State ID in their configuration for dataset WY" }, log.Errors);
        Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from pr_ext_nemsis3_output where prid = 33402")));
    }

    [Fact]
    public void FailureDuringGenerationIsLoggedForTheChart()
    {
        // Data set XX has no row in TB_NEMSIS3_DATASET_CONFIG, so reading its settings throws.
        Scalar("insert into services_export (service_id, state, run_state_id) select 334, 'XX', 'A334' " +
               "where not exists (select 1 from services_export where service_id = 334 and state = 'XX')");
        long before = Convert.ToInt64(Scalar("select coalesce(max(id), 0) from errors_ws"));

        GenerationLogger log = new nemsis334ems.Nemsis3("XX", "3.3.4", 7).NorraTiaSet(33401);

        Assert.Equal(new[] { "We are sorry. A system error occurred. We have been notified, please contact support for additional assistance." }, log.Errors);
        string logged = (string)Scalar("select errormsg from errors_ws where id > @p0 order by id desc limit 1", before);
        Assert.StartsWith(Environment.NewLine + "PRID: 33401 ", logged);
    }

    [Fact]
    public void DemographicsExportSavesTheAgencysDemographics()
    {
        var ws = new WebServiceInfo(3340, ConnectionString, true);
        DEMInterface demographics = new nemsis334ems.Nemsis3Demographics("WY", "3.3.4");

        demographics.Export(334, ws);

        var doc = new XmlDocument();
        doc.LoadXml((string)Scalar("select x.data::text from service_demog_files_v3_svc s join service_demog_files_v3_xml x on x.file_id = s.file_id " +
            "where s.service_id = 334 order by s.file_id desc limit 1"));
        Assert.Equal("WY-A334", Text(doc, "//n:dAgency/n:dAgency.01"));
        Assert.Equal("A334", Text(doc, "//n:dAgency/n:dAgency.02"));
        Assert.Equal("Test County EMS", Text(doc, "//n:dAgency/n:dAgency.03"));
        Assert.Equal("9920001", Text(doc, "//n:dAgency/n:dAgency.09"));
        Assert.Equal("9917007", Text(doc, "//n:dAgency/n:dAgency.11"));
        Assert.Equal("1016003", Text(doc, "//n:dAgency/n:dAgency.12"));
        Assert.Equal("2023", Text(doc, "//n:dAgency.AgencyYearGroup/n:dAgency.15"));
        Assert.Equal("880", Text(doc, "//n:dAgency.AgencyYearGroup/n:dAgency.18"));
        Assert.Equal("9923003", Text(doc, "//n:dCustomConfiguration.04"));
        Assert.Equal("dem/WY/3.3.4/334.xml", Scalar("select d.s3_storage_location from service_demog_files_v3 d join service_demog_files_v3_svc s on s.file_id = d.id where s.service_id = 334 order by d.id desc limit 1"));
        Assert.Contains("<dAgency.02>A334</dAgency.02>", new StreamReader(fixture.S3.Client.GetObject("nemsis334-exports", "dem/WY/3.3.4/334.xml").ResponseStream).ReadToEnd());
    }
}
