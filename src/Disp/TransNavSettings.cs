/*
 * JSON shape of the TransNav settings, whose attributes map each property to the snake_case key
 * exchanged with the device.
 */
namespace BelroLix.Disp
{
    using Newtonsoft.Json;
    public class TransNavSettings
    {
        [JsonProperty(PropertyName = "shared_mode")]
        public bool sharedMode { get; set; }

        [JsonProperty(PropertyName = "enable_sos")]
        public bool enableSOS { get; set; }

        [JsonProperty(PropertyName = "ringtone")]
        public int ringtone { get; set; }
    }
}
