/*
 * Analysis payload: a root list of named parameters, each holding a list of AnalyzeResult entries
 * with an ID, bit size and offset, low and high bit, byte order, and a gain and offset.
 */
using BelroLix.JSONObjects;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelroLix
{
    class AnalyzeResult
    {
        [JsonProperty("id")]
        public string id { get; set; } = string.Empty;

        [JsonProperty("bitSize")]
        public int bitSize { get; set; } = 0;

        [JsonProperty("bitOffset")]
        public int bitOffset { get; set; } = 0;

        /// <summary>
        /// Defaults to 1, while every other numeric field here defaults to 0.
        /// </summary>
        [JsonProperty("formatGain")]
        public double formatGain { get; set; } = 1;

        [JsonProperty("formatOffset")]
        public double formatOffset { get; set; } = 0;

        [JsonProperty("lowBit")]
        public int lowBit { get; set; } = 0;

        [JsonProperty("highBit")]
        public int highBit { get; set; } = 0;
        [JsonProperty("byteOrder")]
        public string byteOrder { get; set; } = "";
    }
    /// <summary>
    /// One named parameter; results starts as an empty list rather than null.
    /// </summary>
    class AnalyzedParametr
    {
        [JsonProperty("name")]
        public string name { get; set; } = string.Empty;
        [JsonProperty("results")]
        public List<AnalyzeResult> results { get; set; } = new List<AnalyzeResult>();
    }
    /// <summary>
    /// Root object; parametrs starts as an empty list, so it stays non-null when the key is
    /// missing.
    /// </summary>
    class GetAnalyzeResultDataResponse
    {
        [JsonProperty("parametrs")]
        public List<AnalyzedParametr> parametrs { get; set; } = new List<AnalyzedParametr>();
    }
}
