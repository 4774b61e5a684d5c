/*
 * Formats DateTime values as SQL-style text and in the app's display formats, optionally adding
 * the UTC offset that a time zone has at that moment. The display formats use the current
 * culture's month names and AM/PM designators.
 */
using NodaTime;

namespace SyriTec.DataViewer.Common.Utilities;

public static class DateTimeExtensions
{
    /// <summary>
    /// Seven fractional digits keep the full tick precision of DateTime.
    /// </summary>
    private const string sqlConversionString = "yyyy-MM-dd HH:mm:ss.fffffff";
    /// <summary>
    /// hh with tt is 12-hour time with an AM/PM marker.
    /// </summary>
    private const string DateTimeFormatString = "hh:mm tt dd MMM yyyy";
    private const string DateOnlyFormatString = "dd MMM yyyy";
    private const string TimeOnlyFormatString = "hh:mm:ss tt";

    public static string ToSqlDateString(this DateTime dateTime)
    {
        return dateTime.ToString(sqlConversionString);
    }

    public static string ToSyritecStringFormat(this DateTime dateTime, bool dateOnly = false, bool timeOnly = false)
    {
        var stringFormat = DateTimeFormatString;

        // If both flags are set, dateOnly wins.
        if (dateOnly)
            stringFormat = DateOnlyFormatString;
        else if (timeOnly)
            stringFormat = TimeOnlyFormatString;

        return dateTime.ToString(stringFormat);
    }

    public static string ToSyritecStringFormat(this DateTime dateTime, DateTimeZone? timeZone, bool dateOnly = false,
        bool timeOnly = false)
    {
        // With no zone given, the offset is taken from UTC.
        timeZone = timeZone ?? DateTimeZone.Utc;

        var utcOffsetString = timeZone.GetUtcOffsetString(dateTime.ToInstant(timeZone));

        return dateTime.ToSyritecStringFormat(dateOnly, timeOnly) + " " + utcOffsetString;
    }
}
