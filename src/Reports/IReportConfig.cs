using System.ComponentModel;

namespace BelroLix.Reports
{
    /// <summary>
    /// Logic sensor settings shared through DI by Report and its LogicSensors sub-page. Clear
    /// empties parametrs in place rather than replacing the list.
    /// </summary>
    public interface IReportConfig : INotifySettings
    {
        BindingList<ReportItem> parametrs { get; set; }
        void Clear();
    }
}
