using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class AggregationAndAlarmTests
{
    private static readonly DateTime Start = new(2026, 1, 1, 8, 0, 0);

    [Fact]
    public void TrendSumLeavesNonPositiveWeightsOutOfTheTotalWeight()
    {
        var sum = new[]
        {
            new TrendDataPoint { EventDate = Start, Weight = 1, Mean = 10, Min = 5, Max = 15 },
            new TrendDataPoint { EventDate = Start, Weight = -1, Mean = 100, Min = 0, Max = 200 },
        }.Sum();

        Assert.Equal(10f, sum.Mean);
        Assert.Equal(1d, sum.Weight);
        Assert.Equal((5f, 15f), (sum.Min, sum.Max));
    }
}
