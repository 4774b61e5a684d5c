/*
 * Checks duration text, the span of each report duration, and how an import file's type is chosen
 * from its path.
 */
using SyriTec.DataViewer.Common.Enums;
using SyriTec.DataViewer.Common.Utilities;
using SyriTec.DataViewer.Web.UI.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class DurationAndFileTypeTests
{
    [Fact]
    public void DurationTextSkipsZeroPartsAndSeconds()
    {
        // One day, two hours and 30 seconds gives "1d 2h": the zero minutes are skipped and the
        // seconds are dropped. When nothing remains, "0d" is written.
        Assert.Equal("1d 2h", new TimeSpan(1, 2, 0, 30).ToDaysMinutesHoursString());
        Assert.Equal("3h 5m", new TimeSpan(3, 5, 0).ToDaysMinutesHoursString());
        Assert.Equal("0d", TimeSpan.FromSeconds(59).ToDaysMinutesHoursString());
    }

    [Fact]
    public void EachReportDurationHasItsTimeSpan()
    {
        // The spans range from 1 hour to 30 days.
        Assert.Equal(new[] { 1, 6, 12, 24, 72, 168, 336, 720 },
            Enum.GetValues<ReportDuration>().Select(o => (int)o.ToTimeSpan().TotalHours));
    }

    [Fact]
    public void ReportDurationOutsideTheEnumThrows()
    {
        Assert.Throws<NotImplementedException>(() => ((ReportDuration)99).ToTimeSpan());
    }

    [Fact]
    public void FileTypeComesFromTheFirstFolderOfThePath()
    {
        // Only the first folder counts, matched without regard to case or slash direction. So
        // "Logs/events.csv" is Unknown even though the file name contains "events".
        Assert.Equal(FileImportType.Event, FileImportTypeHelper.GetFileType("Events/a.csv"));
        Assert.Equal(FileImportType.Trend, FileImportTypeHelper.GetFileType(@"ConsoleTrend\a.csv"));
        Assert.Equal(FileImportType.Realtime, FileImportTypeHelper.GetFileType("realtimedata/events/a.csv"));
        Assert.Equal(FileImportType.Unknown, FileImportTypeHelper.GetFileType("Logs/events.csv"));
    }
}
