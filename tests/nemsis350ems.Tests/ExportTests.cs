using System.Linq;
using System.Xml.Linq;
using Amazon.S3.Model;
using nemsis350ems;
using nemsisbase;
using Xunit;

/// <summary>
/// The two 3.5.0 jobs, a PCR and an agency's demographics, against the charts database, and the
/// rules that are new in 3.5.0.
/// </summary>
public class ExportTests : IClassFixture<ExportDb>
{
    static readonly XNamespace N = "http://www.nemsis.org";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";
    readonly ExportDb db;

    public ExportTests(ExportDb db) { this.db = db; }

    static XDocument ExportChart(int prid, out GenerationLogger log, int schemaRequest = 61)
    {
        var exporter = new Nemsis3("ND", "3.5.0", 3570, schemaRequest);
        log = exporter.NorraTiaSet(prid);
        return exporter.DocumentElementString == null ? null : XDocument.Parse(exporter.DocumentElementString);
    }

    static string Value(XContainer xml, string element) => xml.Descendants(N + element).Single().Value;

    [Fact]
    public void PcrExportCarriesTheChartIn350XmlAndSavesIt()
    {
        var xml = ExportChart(35001, out var log);

        Assert.Equal("NorraTiaSet", xml.Root.Name.LocalName);
        Assert.Equal("B350", Value(xml, "dAgency.02"));
        Assert.Equal("INC-3501", Value(xml, "eResponse.03"));
        Assert.Equal("2207015", Value(xml, "eResponse.07"));
        Assert.Equal("P-3570", Value(xml, "eCrew.01"));
        Assert.Equal("9925007", Value(xml, "eCrew.02"));
        Assert.Equal("2403011", Value(xml, "eCrew.03"));
        Assert.Equal("2024-06-01T09:02:00", Value(xml, "eTimes.03"));
        Assert.Equal("Lindqvist", Value(xml, "ePatient.02"));
        Assert.Equal("3001003", Value(xml, "eArrest.01"));
        // The discontinue reason charted has no NEMSIS code: not recorded.
        Assert.Equal("7701003", (string)xml.Descendants(N + "eArrest.16").Single().Attribute("NV"));
        Assert.Contains("county fair", Value(xml, "eNarrative.01"));
        Assert.Equal(new[] { "Y93.01", "Y93.11" }, xml.Descendants(N + "eSituation.17").Select(e => e.Value));

        Assert.Equal(1m, ExportDb.Scalar("select count(*) from pr_ext_nemsis3_output where prid = 35001 and dataset = 'ND' and nemsis_version = '3.5.0'"));
        using (var stored = db.S3.Client.GetObject(System.Configuration.ConfigurationManager.AppSettings["S3DefaultBucket"], "ems/ND/3.5.0/3501/35001.xml"))
        using (var reader = new System.IO.StreamReader(stored.ResponseStream))
            Assert.Equal("INC-3501", Value(XDocument.Parse(reader.ReadToEnd()), "eResponse.03"));
    }

    [Fact]
    public void ChartWithoutAgencyNumberLogsTheErrorAndSavesNothing()
    {
        var xml = ExportChart(35002, out var log);

        Assert.Null(xml);
        Assert.Contains("Agency has not set an Agency Number/State ID in their configuration for dataset ND", log.Errors);
        Assert.Equal(0m, ExportDb.Scalar("select count(*) from pr_ext_nemsis3_output where prid = 35002"));
    }

    [Fact]
    public void WebServiceLookupWithoutAgencyNumberFindsTheStatesConnection()
    {
        var connection = new WebServiceInfo("ND", "", 3501, "3.5.0", new evteZaDB(), true);

        Assert.Equal(3590, connection.ID);
    }

    [Fact]
    public void DemographicsExportCarriesTheAgencyIn350XmlAndSavesIt()
    {
        var demographics = new Nemsis3Demographics("ND", "3.5.0");
        demographics.Export(3501, new WebServiceInfo(3590, null, true));
        var xml = XDocument.Parse(demographics.GetDocumentElementString());

        Assert.Equal("DEMDataSet", xml.Root.Name.LocalName);
        Assert.Equal("ND-B350", Value(xml, "dAgency.01"));
        Assert.Equal("B350", Value(xml, "dAgency.02"));
        Assert.Equal("Prairie County EMS", Value(xml, "dAgency.03"));
        Assert.Equal("9920001", Value(xml, "dAgency.09"));
        // 3.5.0 has no dState section: the state's elements only steer the export.
        Assert.DoesNotContain(xml.Descendants(), e => e.Name.LocalName.StartsWith("dState"));
        Assert.Equal(1m, ExportDb.Scalar("select count(*) from service_demog_files_v3 v join service_demog_files_v3_svc s on s.file_id = v.id where s.service_id = 3501 and v.nemsis_version = '3.5.0'"));
    }

    [Fact]
    public void WhoFirstAppliedCareElementsComeFromThe350CodesOrAreNotApplicable()
    {
        var xml = ExportChart(35001, out var log);
        Assert.Equal(new[] { "3020001", "3021007", "3022013" }, new[] { "eArrest.20", "eArrest.21", "eArrest.22" }.Select(e => Value(xml, e)));

        // Command facility 3511 marks the cardiac arrest section not applicable.
        var notApplicable = ExportChart(35003, out log);
        foreach (var e in new[] { "eArrest.01", "eArrest.20", "eArrest.21", "eArrest.22" })
            Assert.Equal("7701001", notApplicable.Descendants(N + e).Single().Attribute("NV").Value);
    }

    [Fact]
    public void LungAndChestFindingsGoToThe350LungAndChestGroups()
    {
        var assessment = ExportChart(35001, out var log).Descendants(N + "eExam.AssessmentGroup").Single();

        Assert.Equal("2024-06-01T09:15:00", Value(assessment, "eExam.03"));
        var lung = assessment.Element(N + "eExam.LungGroup");
        Assert.Equal("3522001", Value(lung, "eExam.22"));
        Assert.Equal("3523007", Value(lung, "eExam.23"));
        var chest = assessment.Element(N + "eExam.ChestGroup");
        Assert.Empty(chest.Elements(N + "eExam.24"));
        Assert.Equal("3525029", Value(chest, "eExam.25"));
        Assert.Empty(assessment.Elements(N + "eExam.08"));
        // The groups follow the eye group, as the 3.5.0 schema orders them.
        Assert.Equal(new[] { "eExam.03", "eExam.LungGroup", "eExam.ChestGroup" }, assessment.Elements().Select(e => e.Name.LocalName));
    }

    [Fact]
    public void PartialRequestLeavesOutTheNotRecordedElements()
    {
        var full = ExportChart(35001, out var log);
        var partial = ExportChart(35001, out log, 461);

        Assert.Contains(full.Descendants(), e => (string)e.Attribute("NV") == "7701003");
        Assert.DoesNotContain(partial.Descendants(), e => (string)e.Attribute("NV") == "7701003");
        Assert.DoesNotContain(partial.Descendants(), e => e.Attribute(Xsi + "nil") != null && e.Attribute("NV") != null);
        Assert.Equal("INC-3501", Value(partial, "eResponse.03"));
    }

    [Theory]
    [InlineData(UnitDisposition.Item4227005, CrewDisposition.Item4229003, false, true)]
    [InlineData(UnitDisposition.Item4227001, CrewDisposition.Item4229001, true, false)]
    public void UnitAndCrewDispositionDecideWhatIsApplicable(UnitDisposition unit, CrewDisposition crew, bool applicable, bool transferredCare)
    {
        var util = new DispositionUtil("ND", "1", "0");
        util.Disposition = new eDisposition
        {
            eDisposition21 = new eDispositionEDisposition21(),
            eDispositionDestinationGroup = new eDispositionEDispositionDestinationGroup(),
            eDispositionIncidentDispositionGroup = new eDispositionEDispositionIncidentDispositionGroup
            {
                eDisposition27 = unit,
                eDisposition29 = new eDispositionEDispositionIncidentDispositionGroupEDisposition29 { Value = crew }
            }
        };

        Assert.Equal(applicable, util.SituationApplicable);
        Assert.Equal(applicable, util.NarrativeApplicable);
        Assert.Equal(applicable, util.IsSceneApplicable(new eTimesETimesString()));
        Assert.Equal(transferredCare, util.TransferredCareApplicable);
    }
}
