/*
 * Carries one stored file as raw bytes together with its name and size. It also holds string
 * fields naming a referenced table, column and value.
 */
using Newtonsoft.Json;

namespace renrilio.windows.chart.ekg.v1.common.dto
{
    public class ImageRow
    {
        [JsonProperty("ref_table")]
        public string REF_TABLE { get; set; }
        /// <summary>
        /// Newtonsoft.Json reads and writes a byte array as a Base64 string.
        /// </summary>
        [JsonProperty("blob_data")]
        public byte[] BLOB_DATA { get; set; }
        [JsonProperty("ref_col1_name")]
        public string REF_COL1_NAME { get; set; }
        [JsonProperty("ref_col1_value")]
        public string REF_COL1_VALUE { get; set; }
        /// <summary>
        /// This value is set separately and is not computed from BLOB_DATA.
        /// </summary>
        [JsonProperty("file_size")]
        public long FILE_SIZE { get; set; }
        [JsonProperty("file_name")]
        public string FILE_NAME { get; set; }
    }
}
