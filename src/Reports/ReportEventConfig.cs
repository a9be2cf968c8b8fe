/*
 * Stores report events in a BindingList that starts empty; Clear empties it and does nothing if
 * the list was set to null.
 */
using System.ComponentModel;

namespace BelroLix.Reports
{
    public class ReportEventConfig : NotifySettings, IReportEventConfig
    {
        public BindingList<ReportEventItem> events { get; set; } = new BindingList<ReportEventItem>();

        public void Clear()
        {
            events?.Clear();
        }
    }
}
