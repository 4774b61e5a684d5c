/*
 * Checks how trend and realtime points are summed and merged, how alarm buckets are grouped by
 * interval and priority, how a bucket is tested for overlap with a window, and the text and rank
 * of each alarm priority.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;
using SyriTec.DataViewer.Common.Enums;
using SyriTec.DataViewer.Common.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class AggregationAndAlarmTests
{
    private static readonly DateTime Start = new(2026, 1, 1, 8, 0, 0);

    [Fact]
    public void TrendSumGivesWeightedMeanMinMaxWeightAndEarliestDate()
    {
        var sum = new[]
        {
            new TrendDataPoint { EventDate = Start.AddMinutes(5), Weight = 2, Mean = 10, Min = 4, Max = 12 },
            new TrendDataPoint { EventDate = Start, Weight = 3, Mean = 20, Min = 6, Max = 30 },
        }.Sum();

        // Mean is (2·10 + 3·20) / 5 = 16, min and max come from the extremes, and weight is 2 + 3
        // = 5. The date is Start even though that point is listed second, so the earliest date
        // wins.
        Assert.Equal((16f, 4f, 30f, 5d, Start), (sum.Mean, sum.Min, sum.Max, sum.Weight, sum.EventDate));
    }

    [Fact]
    public void TrendSumLeavesNonPositiveWeightsOutOfTheTotalWeight()
    {
        var sum = new[]
        {
            new TrendDataPoint { EventDate = Start, Weight = 1, Mean = 10, Min = 5, Max = 15 },
            new TrendDataPoint { EventDate = Start, Weight = -1, Mean = 100, Min = 0, Max = 200 },
        }.Sum();

        // The weight −1 point drops out entirely: it adds nothing to the mean or the weight, and
        // its min of 0 and max of 200 do not widen the range either.
        Assert.Equal(10f, sum.Mean);
        Assert.Equal(1d, sum.Weight);
        Assert.Equal((5f, 15f), (sum.Min, sum.Max));
    }

    [Fact]
    public void BaseTypedSumTakesThePathOfItsPointsAndIsEmptyWithoutAny()
    {
        var realtime = new List<BulkDataPoint>
        {
            new RealtimeDataPoint { EventDate = Start, Value = 2 },
            new RealtimeDataPoint { EventDate = Start.AddSeconds(1), Value = 6 },
        };
        var trend = new List<BulkDataPoint> { new TrendDataPoint { EventDate = Start, Weight = 2, Mean = 3, Min = 1, Max = 5 } };
        var eventDate = Start.AddDays(1);

        // Realtime values are unweighted: the mean is (2 + 6) / 2 = 4 and the weight is the count,
        // 2. The event date comes from the argument, not from the points.
        var realtimeSum = realtime.Sum(eventDate);
        Assert.Equal((4f, 2f, 6f, 2d, eventDate), (realtimeSum.Mean, realtimeSum.Min, realtimeSum.Max, realtimeSum.Weight, realtimeSum.EventDate));
        // The list is typed as the base class, yet the sum still follows the weighted trend path.
        var trendSum = trend.Sum();
        Assert.Equal((3f, 2d), (trendSum.Mean, trendSum.Weight));
        // An empty list still gives a point, with weight 0.
        Assert.Equal(0d, new List<BulkDataPoint>().Sum().Weight);
    }

    [Fact]
    public void SumWithMergesTwoPointsAsAWeightedMean()
    {
        var merged = new TrendDataPoint { EventDate = Start.AddMinutes(1), Weight = 1, Mean = 4, Min = 4, Max = 4 }
            .SumWith(new TrendDataPoint { EventDate = Start, Weight = 3, Mean = 8, Min = 2, Max = 9 });

        // (1·4 + 3·8) / 4 = 7. Min 2 and max 9 come from the heavier side, the weight is 4, and
        // the earlier date, Start, is kept.
        Assert.Equal((7f, 2f, 9f, 4d, Start), (merged.Mean, merged.Min, merged.Max, merged.Weight, merged.EventDate));
    }

    [Fact]
    public void SumWithAZeroWeightSideGivesBackTheOtherSide()
    {
        var point = new TrendDataPoint { EventDate = Start, Weight = 2, Mean = 5 };
        var empty = DataPointUtilities.EmptyTrendDataPoint();

        // Same checks identity: a zero-weight side returns the other point itself, and the date
        // argument is not applied to it.
        Assert.Same(point, empty.SumWith(point, Start.AddDays(1)));
        Assert.Same(point, point.SumWith(empty));
        Assert.Equal(0d, empty.SumWith(DataPointUtilities.EmptyTrendDataPoint()).Weight);
    }

    [Fact]
    public void AlarmBucketsOfOneIntervalAndPriorityAreMergedWithSummedCounts()
    {
        AlarmPlotDataPoint Bucket(int minutes, AlarmPriority priority, int count) => new()
        {
            StartDate = Start.AddMinutes(minutes),
            EndDate = Start.AddMinutes(minutes + 5),
            AlarmModel = new AlarmModel { Priority = priority },
            Count = count
        };
        var alarms = new AlarmPlotDataResult
        {
            StartDate = Start,
            EndDate = Start.AddHours(1),
            AlarmPlotDataPoints = new()
            {
                Bucket(0, AlarmPriority.High, 2), Bucket(0, AlarmPriority.High, 3), Bucket(0, AlarmPriority.Low, 1),
                Bucket(5, AlarmPriority.High, 4)
            }
        };

        // Both High buckets at minute 0 fold into one entry with count 2 + 3 = 5. The Low bucket
        // at the same start and the High bucket at minute 5 stay separate.
        var result = alarms.ToAlarmPriorityPlotDataResult();

        Assert.Equal((Start, Start.AddHours(1)), (result.StartDate, result.EndDate));
        Assert.Equal(
            new[] { (0, AlarmPriority.High, 5), (0, AlarmPriority.Low, 1), (5, AlarmPriority.High, 4) },
            result.AlarmPriorityPlotDataPoints.Select(o => ((int)(o.StartDate - Start).TotalMinutes, o.AlarmPriority, o.Count)));
    }

    [Fact]
    public void BucketOverlapsAWindowThatTouchesItsStartButNotOneThatTouchesItsEnd()
    {
        var bucket = new AlarmPlotDataPoint { StartDate = Start, EndDate = Start.AddMinutes(5) };

        // A window ending exactly at the bucket's start counts as overlapping. One starting at the
        // bucket's end does not, and neither does one ending a tick before the start.
        Assert.True(bucket.EventIsOverlappingWith(Start.AddMinutes(-5), Start));
        Assert.False(bucket.EventIsOverlappingWith(Start.AddMinutes(5), Start.AddMinutes(10)));
        Assert.False(bucket.EventIsOverlappingWith(Start.AddMinutes(-10), Start.AddTicks(-1)));
    }

    [Fact]
    public void PriorityTextAndRankPutLogBelowLow()
    {
        Assert.Equal(new[] { "High", "Medium", "Low", "Log" },
            Enum.GetValues<AlarmPriority>().Select(o => o.GetPriorityString()));
        // Log ranks −1, below Low at 0.
        Assert.Equal(new[] { 2, 1, 0, -1 }, Enum.GetValues<AlarmPriority>().Select(o => o.GetPriorityOrder()));
    }
}
