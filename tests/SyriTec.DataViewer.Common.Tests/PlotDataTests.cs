/*
 * Checks how a series is split into runs at gaps longer than a cutoff, how a lone point is widened
 * into two, and how zero-weight trend points are removed before splitting.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class PlotDataTests
{
    private static readonly DateTime Start = new(2026, 1, 1, 8, 0, 0);
    /// <summary>
    /// The cutoff is in ticks.
    /// </summary>
    private const long Cutoff = 600;

    /// <summary>
    /// Mean, min and max all equal the tick offset, so each point is easy to recognise in a run.
    /// </summary>
    private static TrendDataPoint Trend(long ticks, double weight = 1) =>
        new() { EventDate = Start.AddTicks(ticks), Mean = ticks, Min = ticks, Max = ticks, Weight = weight };

    [Fact]
    public void GapEqualToTheCutoffStaysInTheRunAndALargerOneSplits()
    {
        // The gaps are 600, 601 and 600 ticks. Only the 601-tick gap exceeds the cutoff, giving
        // runs of 2 and 2.
        var runs = new List<BulkDataPoint> { Trend(0), Trend(Cutoff), Trend(2 * Cutoff + 1), Trend(3 * Cutoff + 1) }
            .SplitPlotData(Cutoff);

        Assert.Equal(new[] { 2, 2 }, runs.Select(o => o.Count));
        Assert.Equal(Start.AddTicks(2 * Cutoff + 1), runs[1][0].EventDate);
    }

    [Fact]
    public void LonePointIsWidenedByHalfTheCutoffWithHalfItsWeightEach()
    {
        // A 1200-tick gap leaves each point alone. The first becomes points at +0 and +300 ticks,
        // each with weight 4 / 2 = 2, and the second is widened to 2 points as well.
        var runs = new List<BulkDataPoint> { Trend(0, weight: 4), Trend(2 * Cutoff) }.SplitPlotData(Cutoff);

        var widened = runs[0].Cast<TrendDataPoint>().ToList();
        Assert.Equal(new[] { Start, Start.AddTicks(Cutoff / 2) }, widened.Select(o => o.EventDate));
        Assert.Equal(new[] { 2d, 2d }, widened.Select(o => o.Weight));
        Assert.Equal(2, runs[1].Count);
    }

    [Fact]
    public void LoneRealtimePointIsWidenedKeepingItsValue()
    {
        var point = new RealtimeDataPoint { EventDate = Start, Value = 7 };

        var run = Assert.Single(new List<BulkDataPoint> { point }.SplitPlotData(Cutoff));

        Assert.Equal(new[] { Start, Start.AddTicks(Cutoff / 2) }, run.Select(o => o.EventDate));
        Assert.All(run, o => Assert.Equal(7f, ((RealtimeDataPoint)o).Value));
    }

    [Fact]
    public void ZeroWeightTrendPaddingIsDroppedAndDoesNotBridgeAGap()
    {
        // The zero-weight point at 600 is removed, which leaves a 1200-tick gap, so the series
        // still splits in two.
        var runs = new List<BulkDataPoint> { Trend(0), Trend(Cutoff, weight: 0), Trend(2 * Cutoff) }
            .SplitPlotData(Cutoff);

        Assert.Equal(2, runs.Count);
        Assert.DoesNotContain(runs.SelectMany(o => o), o => ((TrendDataPoint)o).Weight == 0);
    }

    [Fact]
    public void EmptyInputGivesOneEmptyRun()
    {
        Assert.Empty(Assert.Single(new List<BulkDataPoint>().SplitPlotData(Cutoff)));
        // Input left empty after zero-weight points are removed still yields one empty run.
        Assert.Empty(Assert.Single(new List<BulkDataPoint> { Trend(0, weight: 0) }.SplitPlotData(Cutoff)));
    }
}
