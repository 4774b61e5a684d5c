/*
 * Supplies the zero-weight point that the sums return when there is nothing to combine, and an
 * overlap test between an alarm interval and a date range.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.Utilities;

public static class DataPointUtilities
{
    public static int NoAlarmDataPoints = 200;

    public static TrendDataPoint EmptyTrendDataPoint()
    {
        return new TrendDataPoint
        {
            Min = 0f,
            Max = 0f,
            Mean = 0f,
            Weight = 0
        };
    }

    public static bool EventIsOverlappingWith(this AlarmPlotDataPoint alarmPlotDataPoint, DateTime startDate,
        DateTime endDate)
    {
        // The range end is inclusive against the alarm start, while the alarm end is exclusive. A
        // range ending exactly at StartDate overlaps; one starting exactly at EndDate does not.
        return endDate >= alarmPlotDataPoint.StartDate && startDate < alarmPlotDataPoint.EndDate;
    }
}
