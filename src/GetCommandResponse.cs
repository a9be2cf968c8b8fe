/*
 * Pairs the emulator state with extra EjectCommandDataResponse data; both default to null, so they
 * stay null when keys are missing.
 */
using BelroLix.JSONObjects;
using Newtonsoft.Json;

namespace BelroLix
{
    class GetCommandResponse
    {
        [JsonProperty("currentState")]
        public CanEmulatorState newState { get; set; } = null;

        [JsonProperty("anotherData")]
        public EjectCommandDataResponse anotherData { get; set; } = null;
    }
}
