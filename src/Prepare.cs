/*
 * Announces a file by name, integer size and MD5 hash under the keys file_name, file_size and md5.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class Prepare
    {
        [JsonProperty("file_name")]
        public string fileName;
        [JsonProperty("file_size")]
        public int fileSize;
        [JsonProperty("md5")]
        public string md5Hash;
    }
}
