/*
 * Describes one event row whose properties are each bound to a snake_case JSON key. It carries a
 * SERVICE_MONITOR_RAW_ID, a key that ReportRow also has. Apart from the two identifiers, two
 * timestamps and SELECTED, every field is a string, and the class does no parsing or checking of
 * values.
 */
using System;
using Newtonsoft.Json;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class EventRow
    {
        [JsonProperty("id")]
        public long ID { get; set; }

        /// <summary>
        /// This key is non-nullable like ID, so an event read without "service_monitor_raw_id" gets
        /// 0 rather than null.
        /// </summary>
        [JsonProperty("service_monitor_raw_id")]
        public long SERVICE_MONITOR_RAW_ID { get; set; }

        /// <summary>
        /// DT_ADJUSTED and DT_DEVICE are independent nullable timestamps, and nothing here derives
        /// one from the other.
        /// </summary>
        [JsonProperty("dt_adjusted")]
        public DateTime? DT_ADJUSTED { get; set; }

        [JsonProperty("description")]
        public string DESCRIPTION { get; set; }

        [JsonProperty("dt_device")]
        public DateTime? DT_DEVICE { get; set; }

        [JsonProperty("event_type")]
        public string EVENT_TYPE { get; set; }

        /// <summary>
        /// From here through TEMPMETHOD every field is a string, so values are kept exactly as sent
        /// and no numeric conversion or range check happens in this class.
        /// </summary>
        [JsonProperty("hr")]
        public string HR { get; set; }

        [JsonProperty("spo2")]
        public string SPO2 { get; set; }

        [JsonProperty("etco2")]
        public string ETCO2 { get; set; }

        [JsonProperty("resp")]
        public string RESP { get; set; }

        [JsonProperty("bp_m")]
        public string BP_M { get; set; }

        [JsonProperty("bp_d")]
        public string BP_D { get; set; }

        [JsonProperty("bp_s")]
        public string BP_S { get; set; }

        [JsonProperty("spco")]
        public string SPCO { get; set; }

        [JsonProperty("spmet")]
        public string SPMET { get; set; }

        [JsonProperty("comments")]
        public string COMMENTS { get; set; }

        [JsonProperty("temp")]
        public string TEMP { get; set; }

        [JsonProperty("tempdegree")]
        public string TEMPDEGREE { get; set; }

        /// <summary>
        /// FIELD1 through FIELD8 map one-to-one to the keys "field1" through "field8", and the
        /// class assigns them no meaning.
        /// </summary>
        [JsonProperty("field1")]
        public string FIELD1 { get; set; }

        [JsonProperty("field2")]
        public string FIELD2 { get; set; }

        [JsonProperty("field3")]
        public string FIELD3 { get; set; }

        [JsonProperty("field4")]
        public string FIELD4 { get; set; }

        [JsonProperty("field5")]
        public string FIELD5 { get; set; }

        [JsonProperty("field6")]
        public string FIELD6 { get; set; }

        [JsonProperty("field7")]
        public string FIELD7 { get; set; }

        [JsonProperty("field8")]
        public string FIELD8 { get; set; }

        [JsonProperty("procedure")]
        public string PROCEDURE { get; set; }

        /// <summary>
        /// These map to the single-letter JSON keys "s" and "u".
        /// </summary>
        [JsonProperty("s")]
        public string S { get; set; }

        [JsonProperty("u")]
        public string U { get; set; }

        [JsonProperty("bp_source")]
        public string BP_SOURCE { get; set; }

        [JsonProperty("tempmethod")]
        public string TEMPMETHOD { get; set; }

        /// <summary>
        /// SELECTED is the only nullable integer here, so an absent "selected" stays null and can
        /// be told apart from 0.
        /// </summary>
        [JsonProperty("selected")]
        public long? SELECTED { get; set; }
    }
}
