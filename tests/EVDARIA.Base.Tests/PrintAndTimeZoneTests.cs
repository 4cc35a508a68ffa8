using System;
using System.Data;
using System.Text;
using EVDARIA.Base.Example;
using EVDARIA.Base.Print;
using Xunit;

namespace EVDARIA.Base.Tests
{
    public class PrintAndTimeZoneTests
    {
        /// <summary>An offset two hours ahead of this machine's, so every shift is +2h here.</summary>
        private static readonly TimeSpan TwoHoursAhead = TimeSpan.FromTicks(TimeZoneTools.UtcOffsetTicks) + TimeSpan.FromHours(2);

        private static string PrintAll(DataSet chart)
        {
            var pcr = new PrintFullPCR(SampleChart.PRID, SampleChart.PRID, SampleChart.PTID, SampleChart.SERVICE_ID,
                new DataSetPrintData(chart, SampleChart.PRID));
            // Print1 to Print14 together make the whole page. A section dropped at either end
            // breaks the StartsWith or EndsWith check.
            return new StringBuilder()
                .Append(pcr.Print1()).Append(pcr.Print2()).Append(pcr.Print3()).Append(pcr.Print4()).Append(pcr.Print5())
                .Append(pcr.Print6()).Append(pcr.Print7()).Append(pcr.Print8()).Append(pcr.Print9()).Append(pcr.Print10())
                .Append(pcr.Print11()).Append(pcr.Print12()).Append(pcr.Print13()).Append(pcr.Print14()).ToString();
        }

        [Fact]
        public void AShiftedChartPrintsAsAFullPcr()
        {
            DataSet chart = SampleChart.Fill(TwoHoursAhead);
            var exclude = new ExcludeList();
            // DOB is excluded, so the date of birth keeps its stored value while the chart's other
            // times shift.
            exclude.Add(new Exclude("PtMain", "DOB"));
            TimeZoneTools.Adjust(ref chart, exclude);

            string html = PrintAll(chart);

            Assert.StartsWith("<HTML>", html);
            Assert.EndsWith("</html>\n", html);
            Assert.Contains("<title>Patient Record 1001</title>", html);
            Assert.Contains("Run #: </b>D-24-0777", html);
            Assert.Contains("St. Mary's Regional (Cath Lab)", html);
            Assert.Contains("*Smith, Anna", html);
            Assert.Contains("Doe&nbsp;&nbsp;<b>First:</B> John", html);
            Assert.Contains("Dispatch: </FONT></td><TD><FONT FACE=\"COURIER\" SIZE=\"-4\">16:02", html);
            Assert.Contains("Crushing chest pain radiating to the left arm", html);
            Assert.Contains("Hypertension", html);
            Assert.Contains("Appendectomy 1998", html);
            Assert.Contains("Mode: SIMV", html);
            Assert.Contains("Seat belt, Airbag deployed", html);
            Assert.Contains("L radial,L femoral", html);
            Assert.Contains("0.41", html);
            Assert.Contains("IV#1", html);
            Assert.Contains("152/94", html);
            Assert.Contains("Sinus tachycardia", html);
            Assert.Contains("12-lead: ST elevation II, III, aVF Transmitted to receiving", html);
            Assert.Contains("CRW2", html);
            Assert.Contains("Jones, Mark</FONT></td>", html);
        }

        [Fact]
        public void EmptySectionsPrintAsNoneOrNotAtAll()
        {
            DataSet chart = SampleChart.Fill(TwoHoursAhead);
            foreach (string table in new[] { "PtPMHX", "PtMeds", "PtAllergies", "PRLabs", "PRVitals", "PRMvi", "PRVent", "PRFluids", "PRPriorIVs", "PRPriorMeds" })
            {
                chart.Tables[table].Clear();
            }
            // ANON set to 1 makes the last name print as "Unknown".
            chart.Tables["PtMain"].Rows[0]["ANON"] = 1m;

            string html = PrintAll(chart);

            // Split gives one more piece than there are matches. Exactly three of the emptied
            // sections print "None Listed"; the rest are left out.
            Assert.Equal(3, html.Split(new[] { "None Listed" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Last Name:</FONT></td><td colspan=5 NOWRAP><FONT FACE=\"COURIER\" SIZE=\"-4\">Unknown", html);
            Assert.DoesNotContain(">Labs<", html);
            Assert.DoesNotContain(">Activity<", html);
            Assert.DoesNotContain(">MVI<", html);
            Assert.DoesNotContain("Ventilator", html);
            Assert.DoesNotContain("Fluids Before", html);
            Assert.EndsWith("</html>\n", html);
        }

        [Fact]
        public void ChartWithoutDispatchTimeOrReceivingAddressStillPrints()
        {
            DataSet chart = SampleChart.Fill(TwoHoursAhead);
            DataRow main = chart.Tables["PRMain"].Rows[0];
            main["DT_DISP"] = DBNull.Value;
            // Neither hospital nor EMS: the receiving address is printed, and the chart has none.
            main["REC_TYPE"] = 0m;

            string html = PrintAll(chart);

            // A null dispatch time leaves the Date field empty instead of failing the print.
            Assert.Contains("<b>Date: </b><BR>", html);
            Assert.EndsWith("</html>\n", html);
        }

        /// <summary>
        /// Builds one table with rows in every state: 0, 3 and 4 Unchanged, 1 Modified, 2 Deleted
        /// and 5 Added. Row 4 is all null. A null utcDifference leaves out the UTCDifference
        /// property.
        /// </summary>
        private static DataSet Times(object utcDifference)
        {
            var ds = new DataSet();
            if (utcDifference != null) ds.ExtendedProperties["UTCDifference"] = utcDifference;
            DataTable t = ds.Tables.Add("PRMain");
            t.Columns.Add("AT", typeof(DateTime));
            t.Columns.Add("DOB", typeof(DateTime));
            t.Columns.Add("NOTE", typeof(string));
            foreach (int day in new[] { 1, 2, 3, 4 })
            {
                t.Rows.Add(new DateTime(2024, 3, day, 10, 0, 0), new DateTime(1960, 1, day), "10:00");
            }
            t.Rows.Add(DBNull.Value, DBNull.Value, null);
            // AcceptChanges comes before the edits so that the later edits show up as Modified,
            // Deleted and Added rather than all Added.
            ds.AcceptChanges();
            t.Rows[1]["NOTE"] = "changed";   // Modified
            t.Rows[2].Delete();              // Deleted
            t.Rows.Add(new DateTime(2024, 3, 9, 10, 0, 0), new DateTime(1960, 1, 9), "new");  // Added
            return ds;
        }

        [Fact]
        public void EveryDateTimeButTheExcludedColumnsShiftsAndRowStatesStay()
        {
            // UTCDifference is stored as the text of the tick count.
            DataSet ds = Times(TwoHoursAhead.Ticks.ToString());
            var exclude = new ExcludeList();
            exclude.Add(new Exclude("PRMain", "DOB"));

            TimeZoneTools.Adjust(ref ds, exclude);

            DataTable t = ds.Tables["PRMain"];
            // 10:00 plus the two-hour difference gives 12:00.
            Assert.Equal(new DateTime(2024, 3, 1, 12, 0, 0), t.Rows[0]["AT"]);
            Assert.Equal(DataRowState.Unchanged, t.Rows[0].RowState);
            Assert.Equal(new DateTime(2024, 3, 2, 12, 0, 0), t.Rows[1]["AT"]);
            Assert.Equal(DataRowState.Modified, t.Rows[1].RowState);
            Assert.Equal(DataRowState.Deleted, t.Rows[2].RowState);
            // A deleted row has no current version to read, so its Original version is checked,
            // and that version is shifted too.
            Assert.Equal(new DateTime(2024, 3, 3, 12, 0, 0), t.Rows[2]["AT", DataRowVersion.Original]);
            Assert.Equal(DBNull.Value, t.Rows[4]["AT"]);
            Assert.Equal(new DateTime(2024, 3, 9, 12, 0, 0), t.Rows[5]["AT"]);
            Assert.Equal(DataRowState.Added, t.Rows[5].RowState);
            Assert.Equal(new DateTime(1960, 1, 1), t.Rows[0]["DOB"]);
            // NOTE is a string, so its "10:00" stays as it is; only DateTime columns shift.
            Assert.Equal("10:00", t.Rows[0]["NOTE"]);

            TimeZoneTools.Adjust(ref ds);
            // Without the exclude list DOB shifts as well: 1960-01-01 00:00 becomes 02:00.
            Assert.Equal(new DateTime(1960, 1, 1, 2, 0, 0), t.Rows[0]["DOB"]);
        }

        [Fact]
        public void WithoutUTCDifferenceNothingShifts()
        {
            DataSet ds = Times(null);

            TimeZoneTools.Adjust(ref ds);

            // With no UTCDifference property the source offset is 0 ticks.
            Assert.Equal(0, TimeZoneTools.SourceTicks(ref ds));
            Assert.Equal(new DateTime(2024, 3, 1, 10, 0, 0), ds.Tables[0].Rows[0]["AT"]);
            Assert.Equal(new DateTime(1960, 1, 1), ds.Tables[0].Rows[0]["DOB"]);
        }
    }
}
