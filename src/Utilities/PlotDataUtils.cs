/*
 * Splits a series of bulk plot points into runs wherever the gap between neighbouring points
 * exceeds a cutoff, so each run can be drawn as its own line. SplitPlotData walks the list once
 * and hands each finished run to WidenAndAdd, which turns any one-point run into two points
 * through WidenPoint so it still spans some time. Trend series first lose their zero-weight
 * points.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;

namespace SyriTec.DataViewer.Common.Utilities;

public static class PlotDataUtils
{
    /// <summary>
    /// The list is read in its own order, and all points are taken to share the first point's type;
    /// trend lists are cast point by point.
    /// </summary>
    public static List<List<BulkDataPoint>> SplitPlotData(this List<BulkDataPoint> plotData, long cutoffDeltaTicks)
    {
        if (plotData.Count == 0)
        {
            return new List<List<BulkDataPoint>> { new() };
        }
        
        // The exact runtime type is compared, so only TrendDataPoint itself takes the zero-weight
        // filter.
        if (plotData.First().GetType() == typeof(TrendDataPoint))
        {
            // Zero-weight points are dropped before splitting, so their timestamps never bridge a
            // gap. If every point has zero weight, the result is one empty run, as for an empty input.
            plotData = FilterZeroPoints(plotData);
            if (plotData.Count == 0)
            {
                return new List<List<BulkDataPoint>> { new() };
            }
        }

        var output = new List<List<BulkDataPoint>>();
        var currentList = new List<BulkDataPoint>();
        BulkDataPoint? lastPoint = null;
        
        foreach (var point in plotData)
        {
            // Example: with a cutoff of 10 ticks, points at 0, 5, 20 and 25 give runs [0, 5] and
            // [20, 25]; a gap equal to the cutoff stays in the same run.
            if (lastPoint == null || point.EventDate.Ticks - lastPoint.EventDate.Ticks <= cutoffDeltaTicks)
            {
                currentList.Add(point);
            }
            else
            {
                // Half the cutoff is the width given to a lone point, by integer division, so a
                // cutoff of 7 widens by 3 ticks.
                WidenAndAdd(output, currentList, cutoffDeltaTicks / 2);
                currentList = new List<BulkDataPoint> { point };
            }

            lastPoint = point;
        }

        // The last run is never flushed inside the loop, so it is added here.
        WidenAndAdd(output, currentList, cutoffDeltaTicks / 2);

        return output;
    }

    /// <summary>
    /// This is to filter out the points on the trend lines of 0 weight. These get added when syncronising across
    /// different controller/series groups so that the shortest controller doesnt stop the others beyond this 
    /// date range.
    /// </summary>
    private static List<BulkDataPoint> FilterZeroPoints(List<BulkDataPoint> plotData)
    {
        return plotData.Where(o => ((TrendDataPoint)o).Weight > 0).ToList();
    }

    /// <summary>
    /// An empty run is dropped; a one-point run is replaced by two new points from WidenPoint, so
    /// the caller's run list is left unchanged.
    /// </summary>
    private static void WidenAndAdd(this List<List<BulkDataPoint>> plotDatas, List<BulkDataPoint> plotData, long widthTicks)
    {
        if (plotData.Count == 0)
        {
            return;
        }
        else if (plotData.Count == 1)
        {
            plotData = plotData.First().WidenPoint(widthTicks);
        }

        plotDatas.Add(plotData);
    }

    /// <summary>
    /// Any point that isn't exactly a TrendDataPoint is cast to RealtimeDataPoint, so plain
    /// BulkDataPoint instances can't be widened.
    /// </summary>
    public static List<BulkDataPoint> WidenPoint(this BulkDataPoint point, long widthTicks)
    {
        if (point.GetType() == typeof(TrendDataPoint))
        {
            return WidenTrendPoint((TrendDataPoint)point, widthTicks);
        }
        else
        {
            return WidenRealtimePoint((RealtimeDataPoint)point, widthTicks);
        }
    }

    /// <summary>
    /// Each copy carries half the weight so the pair sums to the original: weight 1 at tick 100
    /// with width 5 becomes 0.5 at 100 and 0.5 at 105.
    /// </summary>
    private static List<BulkDataPoint> WidenTrendPoint(TrendDataPoint point, long widthTicks)
    {
        return new()
        {
            new TrendDataPoint
            {
                EventDate = point.EventDate,
                Min = point.Min,
                Mean = point.Mean,
                Max = point.Max,
                Weight = point.Weight / 2,
            },
            new TrendDataPoint
            {
                EventDate = point.EventDate + TimeSpan.FromTicks(widthTicks),
                Min = point.Min,
                Mean = point.Mean,
                Max = point.Max,
                Weight = point.Weight / 2,
            }
        };
    }

    /// <summary>
    /// Both copies keep the same Value, one at the original time and one widthTicks later.
    /// </summary>
    private static List<BulkDataPoint> WidenRealtimePoint(RealtimeDataPoint point, long widthTicks)
    {
        return new()
        {
            new RealtimeDataPoint
            {
                EventDate = point.EventDate,
                Value = point.Value
            },
            new RealtimeDataPoint
            {
                EventDate = point.EventDate + TimeSpan.FromTicks(widthTicks),
                Value = point.Value
            }
        };
    }
}
