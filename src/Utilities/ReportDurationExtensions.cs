/*
 * Maps each ReportDuration value to a fixed TimeSpan, from one hour to thirty days.
 */
using SyriTec.DataViewer.Web.UI.Utilities;

namespace SyriTec.DataViewer.Common.Utilities;

public static class ReportDurationExtensions
{
    public static TimeSpan ToTimeSpan(this ReportDuration duration)
    {
        // Any value not listed throws NotImplementedException, so a new duration needs its own
        // arm; ThirtyDays is 30 fixed days, not a calendar month.
        return duration switch
        {
            ReportDuration.OneHour => TimeSpan.FromHours(1),
            ReportDuration.SixHours => TimeSpan.FromHours(6),
            ReportDuration.TwelveHours => TimeSpan.FromHours(12),
            ReportDuration.OneDay => TimeSpan.FromDays(1),
            ReportDuration.ThreeDays => TimeSpan.FromDays(3),
            ReportDuration.SevenDays => TimeSpan.FromDays(7),
            ReportDuration.FourteenDays => TimeSpan.FromDays(14),
            ReportDuration.ThirtyDays => TimeSpan.FromDays(30),
            _ => throw new NotImplementedException($"Unhandled duration type {duration}")
        };
    }
}
