/*
 * JSON command body holding one integer index under the key index.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandSetCurrentIndex
    {
        [JsonProperty("index")]
        public int index;
    }
}
