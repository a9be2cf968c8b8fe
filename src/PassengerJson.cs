/*
 * Wraps a JSON payload holding an "upgrade" integer and a "passengers" array of Passenger objects;
 * the list starts empty rather than null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BelroLix
{
    public class PassengerJson
    {
        [JsonProperty(PropertyName = "upgrade")]
        public Int32 upgrade
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "passengers")]
        public List<Passenger> passengers { get; set; }   = new List<Passenger>();
    }
}
