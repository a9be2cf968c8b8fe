/*
 * Response payload with the emulator state, a total part count, the last sent part number, one
 * part of CanFrame data and the available IDs.
 */
using BelroLix.JSONObjects;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BelroLix
{
    class GetCommandDataResponse
    {
        /// <summary>
        /// The JSON key currentState maps to the property newState, which defaults to a new
        /// CanEmulatorState rather than null.
        /// </summary>
        [JsonProperty("currentState")]
        public CanEmulatorState newState { get; set; } = new CanEmulatorState();

        [JsonProperty("totalParts")]
        public int totalParts { get; set; } = 0;

        [JsonProperty("lastSendedPart")]
        public int lastSendedPart { get; set; } = 0;

        [JsonProperty("framesPart")]
        public List<CanFrame> framesPart { get; set; } = new List<CanFrame>();

        [JsonProperty("availableIDs")]
        public List<string> availableIDs { get; set; } = new List<string>();
    }
}
