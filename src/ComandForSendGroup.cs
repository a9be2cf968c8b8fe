/*
 * JSON command body that wraps a list of OneFrame entries under the key group.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix
{
    class ComandForSendGroup
    {
        [JsonProperty("group")]
        public List<OneFrame> group;
    }
}
