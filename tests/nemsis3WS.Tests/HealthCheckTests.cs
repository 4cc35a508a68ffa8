using Xunit;

namespace nemsis3WS.Tests
{
    public class HealthCheckTests
    {
        [Fact]
        public void AnswersDBOKFromTheDatabase()
        {
            // The page answers exactly DBOK only when a query on the oraEMSI database succeeds;
            // Trim drops whitespace around the response body.
            Assert.Equal("DBOK", Site.Start(Site.Root()).Get("HealthCheck.aspx").Trim());
        }

        [Fact]
        public void ShowsTheExceptionWhenTheDatabaseCannotBeReached()
        {
            // oraEMSI points at a port where no database listens.
            string text = Site.Start(Site.Root(config => System.Text.RegularExpressions.Regex.Replace(config, "Port=[0-9]+", "Port=1"))).Get("HealthCheck.aspx");
            Assert.NotEqual("DBOK", text.Trim());
            // On failure the page writes the exception's text: its type name first, then a stack
            // trace that passes through DBConnectionCheck.
            Assert.StartsWith("Npgsql.NpgsqlException", text.Trim());
            Assert.Contains("nemsisbase.evteZaDB.DBConnectionCheck", text);
        }
    }
}
