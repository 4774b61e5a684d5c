/*
 * Reduces trend and realtime points to one summary TrendDataPoint. The summary holds min, max, a
 * mean weighted by sample count, and that count as its weight, so summaries can be merged again
 * with the same weighting. It also folds alarm plot points into counts per interval and priority.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;

namespace SyriTec.DataViewer.Common.Utilities;

public static class DataPointExtensions
{
    public static TrendDataPoint Sum(this IEnumerable<BulkDataPoint> points, DateTime ? eventDate = null)
    {
        // An empty input gives the zero-weight empty point.
        if (!points.Any())
            return DataPointUtilities.EmptyTrendDataPoint();

        // The first point's runtime type picks the path, and every later point is cast to that
        // same type.
        switch (points.First())
        {
            case TrendDataPoint:
                return points.Select(o=>(TrendDataPoint)o).Sum(eventDate);
            default:
                return points.Select(o=>(RealtimeDataPoint)o).Sum(eventDate);
        }
    }

    public static TrendDataPoint Sum(this IEnumerable<TrendDataPoint> points, DateTime? eventDate = null)
    {
        // Points with zero or negative weight are left out of min, max, mean and weight.
        var validPoints = points.Where(o => o.Weight > 0);
        
        if (!validPoints.Any())
            return DataPointUtilities.EmptyTrendDataPoint();
        
        var totalWeight = validPoints.Sum(o => o.Weight);
        // For example, weights 2 and 3 with means 10 and 20 give (20 + 60) / 5 = 16.
        var weighted_sum = validPoints.Sum(o => o.Weight * o.Mean);
        
        // The EventDate fallback takes the earliest date over all points, including those left out
        // by weight.
        return new TrendDataPoint
        {
            Min = validPoints.Min(o => o.Min),
            Max = validPoints.Max(o => o.Max),
            Weight = totalWeight,
            Mean = (float)(weighted_sum / totalWeight),
            EventDate = eventDate ?? points.Select(o=>o.EventDate).Min()
        };
    }

    public static TrendDataPoint Sum(this IEnumerable<RealtimeDataPoint> points, DateTime? eventDate = null)
    {
        // Each realtime value counts as weight 1, so Weight is the sample count and Mean is a
        // plain average.
        if (!points.Any())
            return DataPointUtilities.EmptyTrendDataPoint();

        return new TrendDataPoint
        {
            Min = points.Min(o=>o.Value),
            Mean = points.Average(o=>o.Value),
            Max = points.Max(o=>o.Value),
            Weight = points.Count(),
            EventDate = eventDate ?? points.Select(o=>o.EventDate).Min()
        };
    }

    public static TrendDataPoint SumWith(this TrendDataPoint point1, TrendDataPoint point2, DateTime? eventDate = null)
    {
        // A zero weight means the point is empty; when only one side is empty, the other point is
        // returned as is, with its own EventDate.
        if (point1.Weight == 0d && point2.Weight == 0d)
            return DataPointUtilities.EmptyTrendDataPoint();
        if (point1.Weight == 0d)
            return point2;
        if (point2.Weight == 0d)
            return point1;
        
        var totalWeight = point1.Weight + point2.Weight;
        var weighted_sum = point1.Weight * point1.Mean + point2.Weight * point2.Mean; 
        
        return new TrendDataPoint
        {
            Min = Math.Min(point1.Min, point2.Min),
            Max = Math.Max(point1.Max, point2.Max),
            Weight = totalWeight,
            Mean = (float)(weighted_sum / totalWeight),
            EventDate = eventDate ?? (point1.EventDate < point2.EventDate ? point1.EventDate : point2.EventDate)
        };
    }

    public static AlarmPriorityPlotDataResult ToAlarmPriorityPlotDataResult(
        this AlarmPlotDataResult alarmPlotDataResult)
    {
        return new AlarmPriorityPlotDataResult
        {
            StartDate = alarmPlotDataResult.StartDate,
            EndDate = alarmPlotDataResult.EndDate,
            AlarmPriorityPlotDataPoints = alarmPlotDataResult.AlarmPlotDataPoints
                .GroupBy(o => new {o.StartDate, o.EndDate, o.AlarmModel.Priority})
                .Select(o => new AlarmPriorityPlotDataPoint
                {
                    StartDate = o.Key.StartDate,
                    EndDate = o.Key.EndDate,
                    AlarmPriority = o.Key.Priority,
                    Count = o.Sum(p => p.Count)
                })
                .ToList()
        };
    }
}
