/*
 * Card data with a numeric id and type and three name strings, each read from and written to the
 * JSON key of the same name.
 */
namespace BelroLix.minetruck

{
    using Newtonsoft.Json;

    class MineTruckCard
    {
        [JsonProperty("id")]
        public int id { get; set; }

        [JsonProperty("type")]
        public int type { get; set; }

        [JsonProperty("lastname")]
        public string lastname { get; set; }

        [JsonProperty("firstname")]
        public string firstname { get; set; }

        [JsonProperty("secondname")]
        public string secondname { get; set; }
    }

}
