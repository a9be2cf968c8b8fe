/*
 * JSON command body naming one file under the key filename.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class FileForCommand
    {
        [JsonProperty("filename")]
        public string filename;
    }
}
