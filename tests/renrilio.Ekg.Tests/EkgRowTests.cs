using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using renrilio.windows.chart.ekg.v1.common.dto;
using Xunit;

namespace renrilio.Ekg.Tests
{
    public class EkgRowTests
    {
        private const string EkgPage = @"{
  ""StatusCode"": 200, ""StartDate"": ""2024-03-01T00:00:00"", ""EndDate"": ""2024-03-08T00:00:00"",
  ""Page"": 2, ""PageSize"": 1,
  ""Rows"": [ {
    ""id"": 5001, ""service_id"": 12, ""import_type"": 1, ""monitor_serial"": ""US12345678"", ""pt_name"": ""DOE, JANE"",
    ""device_type"": ""MRx"", ""power_on"": ""2024-03-05T14:02:10"", ""file_size"": 48213, ""dt_recv"": ""2024-03-05T15:40:00"",
    ""prid"": 1001, ""prid_dt"": ""2024-03-05T16:00:00"", ""prid_by"": 7, ""pcprid"": ""PC-1001"", ""status"": 2,
    ""guid"": ""6f1c2a9e-3b7d-4c1e-9a55-0d2f8e7b1c44"", ""patient_identifier"": ""P-778"",
    ""EventUrls"": [ ""events/1"" ], ""ReportUrls"": null
  } ],
  ""RowCount"": 1, ""TotalCount"": 2
}";

        [Fact]
        public void APageOfRowsReadsAndWritesBackUnchanged()
        {
            // The page must round-trip. DeepEquals fails if a property is renamed, dropped or
            // added on the way back.
            PageResult<EkgResponseRow> page = JsonConvert.DeserializeObject<PageResult<EkgResponseRow>>(EkgPage);

            Assert.Equal(HttpStatusCode.OK, page.StatusCode);
            EkgResponseRow row = Assert.Single(page.Rows);
            Assert.Equal("US12345678", row.MONITOR_SERIAL);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 2, 10), row.POWER_ON);
            Assert.Equal(new List<string> { "events/1" }, row.EventUrls);

            // ReportUrls has to be written back as null rather than left out, and the dates keep
            // their form without an offset.
            Assert.True(JToken.DeepEquals(JToken.Parse(EkgPage), JToken.Parse(JsonConvert.SerializeObject(page))));
        }

        [Fact]
        public void EventAndReportRowsKeepTheirWireNamesAndImageBytes()
        {
            var report = new ReportRow
            {
                ID = 9, SERVICE_MONITOR_RAW_ID = 5001, REPORT_TYPE = "12L",
                Image = new List<ImageRow> { new ImageRow { FILE_NAME = "12l.png", BLOB_DATA = new byte[] { 0x89, 0x50, 0x4e, 0x47 }, FILE_SIZE = 4 } }
            };
            var page = new PageResult<ReportRow> { Rows = new List<ReportRow> { report } };

            JObject json = JObject.Parse(JsonConvert.SerializeObject(page));
            // The Image property travels under the wire name "images".
            JToken image = json["Rows"][0]["images"][0];
            Assert.Equal(5001, (long)json["Rows"][0]["service_monitor_raw_id"]);
            // Json.NET writes a byte array as a base64 string, and reading it back gives the same
            // bytes.
            Assert.Equal("iVBORw==", (string)image["blob_data"]);

            ReportRow back = JsonConvert.DeserializeObject<PageResult<ReportRow>>(json.ToString()).Rows[0];
            Assert.Equal(report.Image[0].BLOB_DATA, back.Image[0].BLOB_DATA);

            EventRow evt = JsonConvert.DeserializeObject<EventRow>(@"{ ""id"": 3, ""hr"": ""88"", ""bp_s"": ""138"", ""selected"": 0 }");
            Assert.Equal("88", evt.HR);
            Assert.Equal("138", evt.BP_S);
            Assert.Equal(0, evt.SELECTED);
        }

        [Fact]
        public void MissingFieldsReadAsZeroOrNullByTheirType()
        {
            // Missing fields keep their defaults: 0 for non-nullable numbers, null for nullable
            // values and references.
            EkgRow ekg = JsonConvert.DeserializeObject<EkgRow>("{}");
            EventRow evt = JsonConvert.DeserializeObject<EventRow>("{}");
            ReportRow report = JsonConvert.DeserializeObject<ReportRow>("{}");
            ImageRow image = JsonConvert.DeserializeObject<ImageRow>("{}");

            Assert.Equal(0, ekg.ID);
            Assert.Null(ekg.SERVICE_ID);
            Assert.Null(ekg.POWER_ON);
            Assert.Equal(0, evt.SERVICE_MONITOR_RAW_ID);
            Assert.Null(evt.SELECTED);
            Assert.Null(report.Image);
            Assert.Equal(0, image.FILE_SIZE);
        }

        [Fact]
        public void AResponseRowCopiesEveryRecordingProperty()
        {
            var ekg = new EkgRow();
            int n = 1;
            // Each property gets a distinct value (v1, v2, a date on day n, n itself), so copying
            // one property into another fails the check. DateTime throws if n passes 31.
            foreach (var p in typeof(EkgRow).GetProperties())
            {
                Type t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                p.SetValue(ekg, t == typeof(string) ? "v" + n : t == typeof(DateTime) ? (object)new DateTime(2024, 1, n) : Convert.ChangeType(n, t));
                n++;
            }
            var events = new List<string> { "e" };

            var response = new EkgResponseRow(ekg, events, null);

            Assert.All(typeof(EkgRow).GetProperties(), p => Assert.Equal(p.GetValue(ekg), p.GetValue(response)));
            // The response keeps the list it is given, not a copy of it.
            Assert.Same(events, response.EventUrls);
            Assert.Null(response.ReportUrls);
            // A null recording throws ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new EkgResponseRow(null, events, null));
        }
    }
}
