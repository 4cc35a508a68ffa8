using System.IO;
using System.Linq;
using Saxon.Api;
using Xunit;

namespace Schematron.Tests
{
    /// <summary>
    /// Schematron validation as 006 calls it: a Validator for the data set type and version, the
    /// document's directory, then Validate on the XML, over the stylesheets in schematron/.
    /// </summary>
    public class ValidatorTests
    {
        // The NorraTiaSetEnum and DNorraTiaSetEnum settings in App.config.
        private const int Ems = 1;
        private const int Dem = 2;

        private static SchematronResult[] Validate(string[] datasets, int type, string xml)
        {
            Validator validator = new Validator(datasets, type, "3.4.0");
            validator.FileToValidateDirectory = Path.GetTempPath();
            return validator.Validate(xml, "document.xml");
        }

        private static string Pcr(string age) =>
            "<EMSDataSet xmlns=\"http://www.nemsis.org\"><Header><DemographicGroup><dAgency.01>350</dAgency.01><dAgency.02>A-17</dAgency.02><dAgency.04>37</dAgency.04></DemographicGroup>"
            + "<PatientCareReport><eRecord><eRecord.01>PCR-1</eRecord.01></eRecord><ePatient><ePatient.13>9906001</ePatient.13>"
            + "<ePatient.AgeGroup><ePatient.15>" + age + "</ePatient.15><ePatient.16>2516009</ePatient.16></ePatient.AgeGroup></ePatient></PatientCareReport></Header></EMSDataSet>";

        [Fact]
        public void BrokenRuleComesBackAsErrorWithItsLocation()
        {
            SchematronResult result = Assert.Single(Validate(new string[0], Ems, Pcr("130")));

            ValidationEntry error = result.Rows.Cast<ValidationEntry>().Single(r => r.PassFail == PassFail.ERROR);
            Assert.Equal("Patient Age (ePatient.15) in years (ePatient.16) must not be greater than 120. *", error.MessageText);
            Assert.Equal("nemSch_e001", error.RuleID);
            Assert.Equal("NorraTiaSetFinal.xsl", error.Filename);
            Assert.Equal("PCR-1", error.Record01);
            Assert.Equal("A-17", error.Agency02);
            Assert.Contains("<ePatient.15>130</ePatient.15>", error.DiagElements);
            Assert.Contains("must not be greater than 120", result.GetXml());
        }

        [Fact]
        public void CleanDocumentPassesEveryPattern()
        {
            SchematronResult result = Assert.Single(Validate(new string[0], Ems, Pcr("45")));

            Assert.Equal(2, result.Rows.Count);
            Assert.All(result.Rows.Cast<ValidationEntry>(), r => Assert.Equal(PassFail.PASS, r.PassFail));
        }

        [Fact]
        public void WarningRuleOnDemographicsGivesWarning()
        {
            string dem = "<DEMDataSet xmlns=\"http://www.nemsis.org\"><DemographicReport><dAgency><dAgency.01>350</dAgency.01><dAgency.02>A-17</dAgency.02><dAgency.04>37</dAgency.04></dAgency></DemographicReport></DEMDataSet>";

            SchematronResult result = Assert.Single(Validate(new string[0], Dem, dem));

            ValidationEntry warning = result.Rows.Cast<ValidationEntry>().Single(r => r.PassFail != PassFail.PASS);
            Assert.Equal(PassFail.WARNING, warning.PassFail);
            Assert.Equal("EMS Agency Name (dAgency.03) should be recorded.", warning.MessageText);
            Assert.Equal("DNorraTiaSetFinal.xsl", warning.Filename);
            Assert.Equal("350", warning.Agency01);
            Assert.Contains("<dAgency.03>EMS Agency Name</dAgency.03>", warning.MissingElements);
        }

        [Fact]
        public void FiredRuleBetweenPatternAndFailedAssertGivesNoPassForThatPattern()
        {
            string svrl = "<schematron-output xmlns=\"http://purl.oclc.org/dsdl/svrl\">"
                + "<active-pattern name=\"Age\"/><fired-rule context=\"ePatient\"/><failed-assert role=\"[ERROR]\" test=\"false()\"><text>Age</text></failed-assert>"
                + "<active-pattern name=\"Gender\"/><fired-rule context=\"ePatient\"/>"
                + "<active-pattern name=\"Weight\"/><failed-assert test=\"false()\"><text>Weight</text></failed-assert></schematron-output>";

            SchematronResult result = SchematronHandler.Parse("rules.xsl", svrl);

            Assert.Equal(new[] { "ERROR Age", "PASS Gender", "ERROR Weight" }, result.Rows.Cast<ValidationEntry>().Select(r => r.PassFail + " " + r.Pattern));
        }

        [Fact]
        public void StylesheetThatFailsToCompileThrows()
        {
            // The data set's folder schematron/3.4.0/EMS/BROKEN holds a stylesheet that does not compile.
            Assert.Throws<StaticError>(() => Validate(new[] { "BROKEN" }, Ems, Pcr("45")));
        }
    }
}
