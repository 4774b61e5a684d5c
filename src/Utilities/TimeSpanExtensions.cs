/*
 * Renders a TimeSpan as short day, hour and minute text.
 */
namespace SyriTec.DataViewer.Common.Utilities;

public static class TimeSpanExtensions
{
    public static string ToDaysMinutesHoursString(this TimeSpan value)
    {
        var parts = new List<string>();
        // Only positive components print and seconds are dropped, so 1 day 0 hours 5 minutes gives
        // "1d 5m".
        if (value.Days > 0)
        {
            parts.Add($"{value.Days}d");
        }

        if (value.Hours > 0)
        {
            parts.Add($"{value.Hours}h");
        }

        if (value.Minutes > 0)
        {
            parts.Add($"{value.Minutes}m");
        }

        // Spans under a minute, and negative spans, give "0d".
        if (!parts.Any())
        {
            return "0d";
        }

        return string.Join(" ", parts);
    }
}
