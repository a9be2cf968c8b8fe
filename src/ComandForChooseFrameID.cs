/*
 * Carries a single frame ID, serialized under the JSON key ID.
 */
using Newtonsoft.Json;

namespace BelroLix
{
    class ComandForChooseFrameID
    {
        [JsonProperty("ID")]
        public string ID;
    }
}
