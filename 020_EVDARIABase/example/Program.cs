using System;
using System.Data;
using System.IO;
using System.Text;
using EVDARIA.Base.Print;

namespace EVDARIA.Base.Example
{
    /// <summary>
    /// Plays the host application: loads a chart for a client at UTC+01:00, moves its times from
    /// this machine's offset to the client's (the patient's date of birth excluded) and prints the
    /// full PCR as HTML.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            string output = args.Length > 0 ? args[0] : "pcr.html";
            // The client is at UTC+01:00; the chart's times are loaded in this machine's local
            // time.
            DataSet chart = SampleChart.Fill(TimeSpan.FromHours(1));
            DataRow main = chart.Tables["PRMain"].Rows[0], patient = chart.Tables["PtMain"].Rows[0];
            // The original values are copied before the adjustment so they can be printed next to
            // the shifted ones.
            DateTime dispatch = (DateTime)main["DT_DISP"], dob = (DateTime)patient["DOB"];

            var exclude = new ExcludeList();
            // A date of birth is a date without a time, so shifting it by the offset difference
            // could move it to another day.
            exclude.Add(new Exclude("PtMain", "DOB"));
            // This runs before DataSetPrintData is created, so the print sees only shifted times.
            TimeZoneTools.Adjust(ref chart, exclude);

            Console.WriteLine($"UTCDifference {TimeSpan.FromTicks(TimeZoneTools.SourceTicks(ref chart))}, local offset {TimeSpan.FromTicks(TimeZoneTools.UtcOffsetTicks)}");
            Console.WriteLine($"dispatch {dispatch:yyyy-MM-dd HH:mm} -> {main["DT_DISP"]:yyyy-MM-dd HH:mm}");
            Console.WriteLine($"DOB (excluded) {dob:yyyy-MM-dd HH:mm} -> {patient["DOB"]:yyyy-MM-dd HH:mm}");

            var pcr = new PrintFullPCR(SampleChart.PRID, SampleChart.PRID, SampleChart.PTID, SampleChart.SERVICE_ID,
                new DataSetPrintData(chart, SampleChart.PRID));
            // The sections are appended in order, Print1 through Print14.
            var html = new StringBuilder()
                .Append(pcr.Print1()).Append(pcr.Print2()).Append(pcr.Print3()).Append(pcr.Print4()).Append(pcr.Print5())
                .Append(pcr.Print6()).Append(pcr.Print7()).Append(pcr.Print8()).Append(pcr.Print9()).Append(pcr.Print10())
                .Append(pcr.Print11()).Append(pcr.Print12()).Append(pcr.Print13()).Append(pcr.Print14());
            File.WriteAllText(output, html.ToString());
            Console.WriteLine($"PCR {SampleChart.PRID} printed to {Path.GetFullPath(output)} ({html.Length} characters)");
            return 0;
        }
    }
}
