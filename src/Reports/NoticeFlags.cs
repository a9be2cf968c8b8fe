using System;

namespace BelroLix.Reports
{
    /// <summary>
    /// Ways an event is reported, one bit each, stored in ReportEventItem.notice; e.g. СМС | Звонок
    /// = 3.
    /// </summary>
    [Flags]
    public enum NoticeFlags
    {
        СМС = 1,
        Звонок = 2,
        Сервер = 4
    }
}
