/*
 * Describes one report linked by SERVICE_MONITOR_RAW_ID. Its JSON "images" array is read into a
 * list of ImageRow entries.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class ReportRow
    {
        [JsonProperty("id")]
        public long ID { get; set; }

        [JsonProperty("service_monitor_raw_id")]
        public long SERVICE_MONITOR_RAW_ID { get; set; }

        [JsonProperty("description")]
        public string DESCRIPTION { get; set; }

        [JsonProperty("report_type")]
        public string REPORT_TYPE { get; set; }

        /// <summary>
        /// This size is a separate value and is not summed from the entries' FILE_SIZE.
        /// </summary>
        [JsonProperty("image_size")]
        public long IMAGE_SIZE { get; set; }

        /// <summary>
        /// The C# name is singular but holds a list, and a missing "images" key leaves it null.
        /// </summary>
        [JsonProperty("images")]
        public List<ImageRow> Image { get; set; }
    }
}
