// Tests of the 3.4 export jobs against the charts database (PostgreSQL, loaded by db/load.sh) with
// the rows of data.sql, and the S3 stand-in for the saved files.
using System;
using System.Linq;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using nemsisbase;
using Npgsql;
using Xunit;

public sealed class ChartsDatabase : IDisposable
{
    public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["oraEMSI"].ConnectionString;
    private readonly S3StandIn s3 = new S3StandIn();

    public ChartsDatabase()
    {
        s3.Client.PutBucket(ConfigurationManager.AppSettings["S3DefaultBucket"]);
        Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.sql")));
    }

    public static object Scalar(string sql, int prid)
    {
        using (var connection = new NpgsqlConnection(ConnectionString))
        using (var command = new NpgsqlCommand(sql, connection))
        {
            connection.Open();
            command.Parameters.AddWithValue("prid", (decimal)prid);
            return command.ExecuteScalar();
        }
    }

    private static void Execute(string sql)
    {
        using (var connection = new NpgsqlConnection(ConnectionString))
        using (var command = new NpgsqlCommand(sql, connection))
        {
            connection.Open();
            command.ExecuteNonQuery();
        }
    }

    public void Dispose()
    {
        s3.Dispose();
    }
}

[CollectionDefinition("charts database")]
public class ChartsDatabaseCollection : ICollectionFixture<ChartsDatabase> { }

[Collection("charts database")]
public class ExportTests
{
    static readonly XNamespace N = "http://www.nemsis.org";

    public ExportTests()
    {
        // The chart times are read in the layout of the service's culture (M/d/yyyy h:mm:ss tt).
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
    }

    private static XElement Export(int prid, out GenerationLogger log, string dataset = "WY")
    {
        var exporter = new nemsis34ems.Nemsis3(dataset, "3.4.0", -1, 61);
        log = exporter.NorraTiaSet(prid);
        return exporter.GetDocumentElementString() == null ? null : XElement.Parse(exporter.GetDocumentElementString());
    }

    private static XElement Element(XElement doc, string name)
    {
        return doc.Descendants(N + name).Single();
    }

    [Fact]
    public void PcrExportCarriesTheChartAndIsSaved()
    {
        XElement doc = Export(1001, out GenerationLogger log);

        Assert.Empty(log.Errors);
        Assert.Equal("A100", Element(doc, "dAgency.02").Value);
        Assert.Equal("2024-03-05T14:03:00", Element(doc, "eTimes.05").Value);
        Assert.Equal("Doe", Element(doc, "ePatient.02").Value);
        Assert.Equal("128", Element(doc, "eVitals.06").Value);
        Assert.Equal("7052", Element(doc, "eMedications.03").Value);
        Assert.Equal("79321009", Element(doc, "eProcedures.03").Value);
        Assert.Equal("P-700", Element(doc, "eCrew.01").Value);
        Assert.Equal("Fell from ladder, right wrist pain.", Element(doc, "eNarrative.01").Value);
        Assert.Equal(new[] { "Y93.01", "Y93.11" }, doc.Descendants(N + "eSituation.17").Select(e => e.Value));
        // The impact code has no risk factor row, so it is sent as mapped.
        Assert.Equal("2904001", Element(doc, "eInjury.04").Value);

        string saved = (string)ChartsDatabase.Scalar("select x.data::text from pr_ext_nemsis3_output o join pr_ext_nemsis3_output_xml x on x.id = o.id where o.prid = @prid and o.dataset = 'WY' and o.nemsis_version = '3.4.0'", 1001);
        Assert.Contains("<ePatient.02>Doe</ePatient.02>", saved);
    }

    [Fact]
    public void CaresExportChecksTheRegistrysRequiredElements()
    {
        XElement doc = Export(1001, out GenerationLogger log, "CARES");

        Assert.NotNull(doc);
        // The chart has no arrest section and no release-from-care time.
        Assert.Contains("When this agency function (eResponse.07) includes treatment and/or transport, patient actual released from care (eTimes.15) must be answered.", log.Errors);
        Assert.Contains("When cardiac arrest identified after arrival of EMS (eArrest.02=9905045 or 9905047), arrest witnessed (eArrest.03) must be answered.", log.Errors);
    }

    [Fact]
    public void ChartWithoutAgencyNumberLogsTheErrorAndSavesNothing()
    {
        Assert.Null(Export(1002, out GenerationLogger log));

        Assert.Contains("Agency has not set an Agency Number/State ID in their configuration for dataset WY", log.Errors);
        Assert.Equal(0L, ChartsDatabase.Scalar("select count(*) from pr_ext_nemsis3_output where prid = @prid", 1002));
    }

    [Fact]
    public void NullValuesAreWrittenAsNotRecordedNotApplicableNotReportingOrPertinentNegative()
    {
        XElement doc = Export(1001, out GenerationLogger log);
        XNamespace xsi = "http://www.w3.org/2001/XMLSchema-instance";

        // Nothing charted: not recorded.
        Assert.Equal("7701003", (string)Element(doc, "eResponse.08").Attribute("NV"));
        // The data points mark the chart's cardiac arrest section off: not applicable.
        Assert.Equal("7701001", (string)Element(doc, "eArrest.01").Attribute("NV"));
        // No hospital received the patient: the hospital disposition is not applicable.
        Assert.Equal("7701001", (string)Element(doc, "eOutcome.02").Attribute("NV"));
        // The state's element setting asks for not reporting, over the charted agency name.
        Assert.Equal("7701005", (string)Element(doc, "eResponse.02").Attribute("NV"));
        // A pertinent negative charted on the vital's event replaces its heart rate.
        XElement heartRate = Element(doc, "eVitals.10");
        Assert.Equal("8801019", (string)heartRate.Attribute("PN"));
        Assert.Equal("true", (string)heartRate.Attribute(xsi + "nil"));
        Assert.Equal("", heartRate.Value);
        // No patients at scene and cancelled on scene: the number of patients is not applicable.
        Assert.Equal("7701001", (string)Element(Export(1003, out log), "eScene.06").Attribute("NV"));
    }

    [Fact]
    public void DemographicsExportCarriesTheAgencyAndIsSaved()
    {
        var exporter = new nemsis34ems.Nemsis3Demographics("WY", "3.4.0");
        exporter.Export(1, new WebServiceInfo(0, ChartsDatabase.ConnectionString, true));
        XElement doc = XElement.Parse(exporter.GetDocumentElementString());

        Assert.Equal("WY-A100", Element(doc, "dAgency.01").Value);
        Assert.Equal("9920001", Element(doc, "dAgency.09").Value);
        Assert.Equal("1016003", Element(doc, "dAgency.12").Value);
        Assert.Equal("2023", Element(doc, "dAgency.15").Value);
        Assert.Equal("9923003", Element(doc, "dCustomConfiguration.04").Value);
        // Saving replaces the agency's file that was not sent yet; sent files stay.
        Assert.Equal(1L, ChartsDatabase.Scalar("select count(*) from service_demog_files_v3_svc s join service_demog_files_v3 f on f.id = s.file_id where s.service_id = @prid and f.nemsis_version = '3.4.0' and nvl(f.exported, 0) <> 1", 1));
    }
}
