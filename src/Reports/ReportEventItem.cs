using Newtonsoft.Json;

namespace BelroLix.Reports
{
    /// <summary>
    /// One report row. event_num is JsonIgnore, so it is display-only and is renumbered by position
    /// after every read or removal.
    /// </summary>
    public class ReportEventItem : NotifySettings
    {
        /// <summary>
        /// Номер события
        /// </summary>
        [JsonIgnore]
        public int event_num { get; set; } = 1;

        /// <summary>
        /// Наименование события
        /// </summary>
        public string event_name { get; set; } = "";

        /// <summary>
        /// Типы уведомлений
        /// </summary>
        public int notice { get; set; } = 0;

        /// <summary>
        /// Номер телефона 
        /// </summary>
        public string phone_number { get; set; } = "";

        /// <summary>
        /// Текст СМС-сообщения
        /// </summary>
        public string sms_message { get; set; } = "";
    }
}
