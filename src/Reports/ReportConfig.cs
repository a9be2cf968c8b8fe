/*
 * Holds the report's logic-sensor rows, which each settings read clears and refills.
 */
using System.ComponentModel;

namespace BelroLix.Reports
{
    public class ReportConfig : NotifySettings, IReportConfig
    {
        public void Clear()
        {
          parametrs?.Clear();
        }

        public BindingList<ReportItem> parametrs { get; set; } = new BindingList<ReportItem>();
  }
}
