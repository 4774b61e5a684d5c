/*
 * Checks series colours against themes and web codes, the fallback for an unrecognised code, the
 * colour of each alarm priority, and the axis colour for each theme.
 */
using System.Drawing;
using SyriTec.DataViewer.Common.Enums;
using SyriTec.DataViewer.Common.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class ColourTests
{
    [Fact]
    public void SeriesColourMapsToThemedColourAndWebCodeAndBack()
    {
        Assert.Equal(Color.Black, DataSeriesColor.Black.GetThemedColor());
        // Black inverts to white in the dark theme.
        Assert.Equal(Color.White, DataSeriesColor.Black.GetThemedColor(Theme.Dark));
        Assert.Equal("Red", DataSeriesColor.Red.GetThemedColorWebCode());
        // Every series colour must survive the round trip through its web code.
        Assert.All(Enum.GetValues<DataSeriesColor>(),
            o => Assert.Equal(o, o.GetThemedColorWebCode().GetDataSeriesColorFromWebCode()));
    }

    [Fact]
    public void UnknownWebCodeFallsBackToBlack()
    {
        Assert.Equal(DataSeriesColor.Black, "#123456".GetDataSeriesColorFromWebCode());
    }

    [Fact]
    public void AlarmPriorityAndAxisColoursFollowPriorityAndTheme()
    {
        // The colours are listed in enum order: High, Medium, Low, Log.
        Assert.Equal(new[] { "#FF0000", "#FC8800", "#FCDF01", "#888888" },
            Enum.GetValues<AlarmPriority>().Select(o => ColorTranslator.ToHtml(o.GetThemedColor()).ToUpperInvariant()));
        // The light axis is near-black at alpha 100, and the dark axis is white at alpha 180.
        Assert.Equal(Color.FromArgb(100, 17, 17, 17), Theme.Light.GetAxisColor());
        Assert.Equal(Color.FromArgb(180, 255, 255, 255), Theme.Dark.GetAxisColor());
    }
}
