/*
 * Contract for the report event settings: a bindable list of events plus Clear to empty it.
 */
using System.ComponentModel;

namespace BelroLix.Reports
{
    public interface IReportEventConfig : INotifySettings
    {
        BindingList<ReportEventItem> events { get; set; }
        void Clear();
    }
}
