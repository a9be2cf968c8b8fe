/*
 * Holds one passenger record whose properties map to snake_case JSON keys through Newtonsoft
 * attributes: a card identifier, names, enabled and deleted flags, and a begin/end time window. A
 * copy can be made as a new object with ShallowCopy, which uses MemberwiseClone, or by overwriting
 * an existing instance through CopyFrom.
 */
using Newtonsoft.Json;
using System;

namespace BelroLix
{
    public class Passenger
    {
        [JsonProperty(PropertyName = "card_id")]
        public Int64 CardID
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "first_name")]
        public String FirstName
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "last_name")]
        public String LastName
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "enabled")]
        public bool Enabled
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "deleted")]
        public bool Deleted
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "limit_beg_at")]
        public DateTime DateTimeLimitBegin
        {
            get;
            set;
        }
        [JsonProperty(PropertyName = "limit_end_at")]
        public DateTime DateTimeLimitEnd
        {
            get;
            set;
        }



        public Passenger ShallowCopy()
        {
          return  (Passenger)this.MemberwiseClone();
        }

        /// <summary>
        /// Deleted stays false and both limit dates stay default(DateTime), which is
        /// DateTime.MinValue.
        /// </summary>
        public Passenger()
        {
            CardID = 0;
            FirstName = "";
            LastName = "";
            Enabled=true;
  
        }
        /// <summary>
        /// Overwrites all seven properties in place, so existing references to this object see the
        /// new values; a null src throws NullReferenceException.
        /// </summary>
        public void CopyFrom(Passenger src)
        {
            CardID = src.CardID;
            FirstName = src.FirstName;
            LastName = src.LastName;
            Enabled = src.Enabled;
            Deleted = src.Deleted;
            DateTimeLimitBegin = src.DateTimeLimitBegin;
            DateTimeLimitEnd = src.DateTimeLimitEnd;

        }
    }
}
