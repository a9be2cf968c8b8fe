/*
 * Response payload with a list of CanFrame objects and a list of ID strings; both lists start
 * empty, so they are non-null when a key is missing from the JSON.
 */
using BelroLix.JSONObjects;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix
{
    class EjectCommandDataResponse
    {
        [JsonProperty("frames")]
        public List<CanFrame> frames { get; set; } = new List<CanFrame>();

        [JsonProperty("availableIDs")]
        public List<string> availableIDs { get; set; } = new List<string>();
    }
}
