/*
 * Prints each assembly the registry lists, splits a short trend series into runs wherever
 * neighbouring points are farther apart than a cutoff, sums each run, and prints a time with its
 * London offset.
 */
using SyriTec.DataViewer.Common;
using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.Utilities;

foreach (var assembly in new AssemblyRegistry().Assemblies)
{
    Console.WriteLine($"registered: {assembly.GetName().Name}");
}

// Five-minute trend points with a half-hour gap before the last one.
var start = new DateTime(2026, 3, 29, 0, 0, 0);
var series = new List<BulkDataPoint>
{
    new TrendDataPoint { EventDate = start, Min = 1, Mean = 2, Max = 3 },
    new TrendDataPoint { EventDate = start.AddMinutes(5), Min = 2, Mean = 4, Max = 6 },
    new TrendDataPoint { EventDate = start.AddMinutes(40), Min = 3, Mean = 6, Max = 9 },
};

// The cutoff is given in ticks. The 5-minute step stays within one run, and the 35-minute gap
// before the last point starts a new run.
foreach (var run in series.SplitPlotData(TimeSpan.FromMinutes(10).Ticks))
{
    var sum = run.Sum();
    Console.WriteLine($"run of {run.Count} points from {run[0].EventDate:HH:mm}: mean {sum.Mean}, min {sum.Min}, max {sum.Max}, weight {sum.Weight}");
}

// The lookup gives null for an unknown ID, and a null zone is printed as "(UTC +00:00)".
var london = SyritecTimeZoneProvider.GetTimeZoneFor("Europe/London");
Console.WriteLine(start.AddHours(12).ToSyritecStringFormat(london));
