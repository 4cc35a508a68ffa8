/*
 * Holds one EKG record as a flat set of properties. Each property is bound by a Newtonsoft.Json
 * JsonProperty attribute to a lowercase snake_case JSON key, so the upper-case C# names never
 * appear on the wire.
 */
using System;
using Newtonsoft.Json;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class EkgRow
    {
        /// <summary>
        /// ID is the only non-nullable number in this class. A missing "id" leaves it at 0, while
        /// every other number and date here becomes null.
        /// </summary>
        [JsonProperty("id")]
        public long ID { get; set; }

        [JsonProperty("service_id")]
        public long? SERVICE_ID { get; set; }

        [JsonProperty("import_type")]
        public long? IMPORT_TYPE { get; set; }

        [JsonProperty("monitor_serial")]
        public string MONITOR_SERIAL { get; set; }

        [JsonProperty("pt_name")]
        public string PT_NAME { get; set; }

        [JsonProperty("device_type")]
        public string DEVICE_TYPE { get; set; }

        [JsonProperty("power_on")]
        public DateTime? POWER_ON { get; set; }

        [JsonProperty("file_size")]
        public long? FILE_SIZE { get; set; }

        [JsonProperty("dt_recv")]
        public DateTime? DT_RECV { get; set; }

        [JsonProperty("prid")]
        public long? PRID { get; set; }

        [JsonProperty("prid_dt")]
        public DateTime? PRID_DT { get; set; }

        [JsonProperty("prid_by")]
        public long? PRID_BY { get; set; }

        /// <summary>
        /// PCPRID is a string, while PRID and PRID_BY are nullable longs.
        /// </summary>
        [JsonProperty("pcprid")]
        public string PCPRID { get; set; }

        /// <summary>
        /// The C# name is mixed case, but the JSON key is still the lowercase "status".
        /// </summary>
        [JsonProperty("status")]
        public long? Status { get; set; }

        [JsonProperty("guid")]
        public string GUID { get; set; }

        [JsonProperty("patient_identifier")]
        public string PATIENT_IDENTIFIER { get; set; }
    }
}
