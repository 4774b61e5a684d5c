/*
 * Turns series colours, alarm priorities and themes into System.Drawing colours and HTML colour
 * codes. It can also map an HTML code back to a series colour by trying each enum value in turn.
 * Themed variants exist so colours stay visible on both light and dark backgrounds.
 */
using System.Drawing;
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.Utilities;

public static class ColorMapperExtensions
{
    public static Color GetThemedColor(this DataSeriesColor color, Theme theme = Theme.Light)
    {
        // Only Black depends on the theme and becomes white on dark. Any unlisted value throws.
        return color switch
        {
            DataSeriesColor.Black => theme == Theme.Light ? Color.Black : Color.White,
            DataSeriesColor.Red => Color.Red,
            DataSeriesColor.Green => Color.Green,
            DataSeriesColor.Blue => Color.Blue,
            DataSeriesColor.Yellow => Color.Yellow,
            DataSeriesColor.Purple => Color.Purple,
            DataSeriesColor.Orange => Color.Orange,
            DataSeriesColor.Cyan => Color.Cyan,
            DataSeriesColor.Magenta => Color.Magenta,
            _ => throw new NotImplementedException($"Not implemented for color {color}.")
        };
    }

    public static string GetThemedColorWebCode(this DataSeriesColor color, Theme theme = Theme.Light)
    {
        // The code is whatever ColorTranslator.ToHtml gives for these colours, and the reverse
        // lookup below relies on it.
        return ColorTranslator.ToHtml(color.GetThemedColor(theme));
    }

    public static DataSeriesColor GetDataSeriesColorFromWebCode(this string webCode, Theme theme = Theme.Light)
    {
        var colours = (DataSeriesColor[])Enum.GetValues(typeof(DataSeriesColor));

        foreach (var colour in colours)
        {
            // The match is an exact, case-sensitive string compare, and the first enum value that
            // matches wins. A code that matches nothing falls through to Black.
            if (webCode == colour.GetThemedColorWebCode())
                return colour;
        }
        
        // Default to black
        return DataSeriesColor.Black;
    }

    public static Color GetThemedColor(this AlarmPriority priority)
    {
        // Fixed colours that ignore the theme: yellow, orange, red and grey for Log. Any other
        // value throws.
        return priority switch
        {
            AlarmPriority.Low => ColorTranslator.FromHtml("#FCDF01"),
            AlarmPriority.Medium => ColorTranslator.FromHtml("#FC8800"),
            AlarmPriority.High => ColorTranslator.FromHtml("#FF0000"),
            AlarmPriority.Log => ColorTranslator.FromHtml("#888888"),
            _ => throw new NotImplementedException()
        };
    }

    public static Color GetAxisColor(this Theme theme)
    {
        // The alpha is 100 of 255 (about 39%) for dark lines on light and 180 (about 71%) for
        // white lines on dark.
        return theme switch
        {
            Theme.Light => Color.FromArgb(100, 17, 17, 17),
            Theme.Dark => Color.FromArgb(180, 255, 255, 255),
            _ => throw new NotImplementedException()
        };
    }
}
