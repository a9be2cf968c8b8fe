/*
 * Carries a file's size, path and md5 text, which Newtonsoft reads and writes under the lower-case
 * keys size, path and md5.
 */
using Newtonsoft.Json;

namespace BelroLix.JSONObjects
{
    internal class FileInfoUpload
    {
        [JsonProperty("size")]
        public int size { get; set; }

        [JsonProperty("path")]
        public string path { get; set; }

        [JsonProperty("md5")]
        public string md5 { get; set; }
    }
}
