/*
 * Defines a driver card record that Newtonsoft.Json maps to and from snake_case JSON keys, along
 * with helpers for copying it. The constructor sets the defaults, ShallowCopy creates a new
 * instance, and CopyFrom overwrites an existing instance in place. Every property is a value type
 * or a string, so neither copy shares mutable state with its source.
 */
using Newtonsoft.Json;
using System;

namespace BelroLix
{
    public class Driver
    {
        /// <summary>
        /// Int64 lets card numbers above the int range deserialize without overflow.
        /// </summary>
        [JsonProperty(PropertyName = "card_id")]
        public Int64 CardID { get; set; }

        [JsonProperty(PropertyName = "card_type")]
        public int CardType { get; set; }

        [JsonProperty(PropertyName = "category")]
        public int Category { get; set; }

        [JsonProperty(PropertyName = "first_name")]
        public string FirstName { get; set; }

        [JsonProperty(PropertyName = "last_name")]
        public string LastName { get; set; }

        [JsonProperty(PropertyName = "enabled")]
        public bool Enabled { get; set; }

        [JsonProperty(PropertyName = "deleted")]
        public bool Deleted { get; set; }

        [JsonProperty(PropertyName = "photo_path")]
        public string PhotoPath { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        [JsonProperty(PropertyName = "car_number")]
        public string CarNumber { get; set; }
        /// <summary>
        /// 单次有效金额(单位元)
        /// </summary>
        [JsonProperty(PropertyName = "one_time_limit")]
        public int OneTimeLimit { get; set; }
        /// <summary>
        /// 周期有效总金额(单位元)
        /// </summary>
        [JsonProperty(PropertyName = "period_limit")]
        public int PeriodLimit { get; set; }
        /// <summary>
        /// 周期序号(按周期序号重置)
        /// </summary>
        [JsonProperty(PropertyName = "index_period")]
        public int IndexPeriod { get; set; }
        /// <summary>
        /// 有效时长(单位秒)
        /// </summary>
        [JsonProperty(PropertyName = "time_limit")]
        public int TimeLimit { get; set; }
        /// <summary>
        /// 有效时间开始时间 (UTC格式)
        /// </summary>
        [JsonProperty(PropertyName = "limit_beg_at")]
        public DateTime DateTimeLimitBegin { get; set; }
        /// <summary>
        /// 有效时间结束时间 (UTC格式)
        /// </summary>
        [JsonProperty(PropertyName = "limit_end_at")]
        public DateTime DateTimeLimitEnd { get; set; }

        /// <summary>
        /// 浅拷贝
        /// </summary>
        public Driver ShallowCopy()
        {
            // MemberwiseClone automatically includes any property added later, unlike CopyFrom.
            // Because strings are immutable, the clone can be edited without affecting this
            // instance.
            return (Driver)this.MemberwiseClone();
        }

        /// <summary>
        /// Only six properties get explicit defaults here. PhotoPath and CarNumber stay null, the
        /// four limits stay 0, Deleted stays false, and both dates stay DateTime.MinValue.
        /// </summary>
        public Driver()
        {
            CardID = 0;
            CardType = 1;
            Category = 0;
            FirstName = "";
            LastName = "";
            Enabled = true;
        }

        /// <summary>
        /// 从传入的参数中拷贝函数
        /// </summary>
        public void CopyFrom(Driver src)
        {
            // Each property is assigned one by one, so a new property must also be added here or
            // it keeps its old value. A null src throws NullReferenceException on this first line.
            CardID = src.CardID;
            CardType = src.CardType;
            Category = src.Category;
            FirstName = src.FirstName;
            LastName = src.LastName;
            Enabled = src.Enabled;
            Deleted = src.Deleted;
            PhotoPath = src.PhotoPath;
            CarNumber = src.CarNumber;
            OneTimeLimit = src.OneTimeLimit;
            PeriodLimit = src.PeriodLimit;
            IndexPeriod = src.IndexPeriod;
            TimeLimit = src.TimeLimit;
            DateTimeLimitBegin = src.DateTimeLimitBegin;
            DateTimeLimitEnd = src.DateTimeLimitEnd;
        }
    }
}
