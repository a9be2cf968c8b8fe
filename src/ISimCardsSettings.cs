using System.Collections.Generic;

namespace BelroLix
{
    /// <summary>
    /// Modem identifiers, SMS centres and the data profiles of the SIM cards.
    /// </summary>
    public interface ISimCardsSettings : INotifySettings
    {
        string IMEI { get; set; }
        string IMSI { get; set; }
        string ICCID { get; set; }
        string IMEI_ASN { get; set; }
        string IMSI_ASN { get; set; }

        string sms_center_1 { get; set; }
        string sms_center_2 { get; set; }
        bool use_delivery_report_1 { get; set; }
        bool use_delivery_report_2 { get; set; }

        List<GSMJson> gsm { get; set; }

        void Clear();
    }
}
