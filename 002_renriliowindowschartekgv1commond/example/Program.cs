using System;
using System.IO;
using Newtonsoft.Json;
using renrilio.windows.chart.ekg.v1.common.dto;

namespace EkgPageExample
{
    /// <summary>
    /// Reads one page of monitor recordings as the cloud ECG service sends it, lists its rows and
    /// writes the page back as JSON (to the second argument, or to standard output).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: EkgPageExample.exe page.json [out.json]");
                return 2;
            }

            var page = JsonConvert.DeserializeObject<PageResult<EkgRow>>(File.ReadAllText(args[0]));
            Console.WriteLine($"{page.StatusCode}: page {page.Page} of size {page.PageSize}, {page.RowCount} of {page.TotalCount} rows, {page.StartDate:yyyy-MM-dd HH:mm} .. {page.EndDate:yyyy-MM-dd HH:mm}");
            foreach (EkgRow row in page.Rows)
            {
                Console.WriteLine($"  id {row.ID}: monitor {row.MONITOR_SERIAL} ({row.DEVICE_TYPE}), powered on {row.POWER_ON:yyyy-MM-dd HH:mm}, patient {row.PT_NAME}, prid {row.PRID}, status {row.Status}");
            }

            string json = JsonConvert.SerializeObject(page, Formatting.Indented);
            if (args.Length > 1)
            {
                File.WriteAllText(args[1], json);
            }
            else
            {
                Console.WriteLine(json);
            }
            return 0;
        }
    }
}
