/*
 * Time-zone helpers on NodaTime: formatting a zone with its UTC offset, and turning DateTime
 * wall-clock values into instants or into another zone's wall-clock time. Each conversion reads
 * the DateTime's date and time fields as local time in a given zone, defaults a missing zone to
 * UTC, and resolves clock-change gaps and overlaps leniently instead of throwing.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;
using NodaTime;

namespace SyriTec.DataViewer.Common.Utilities;

public static class TimeZoneExtensions
{
    /// <summary>
    /// Produces the offset text followed by the zone's Id, with the offset taken at forTime or now.
    /// </summary>
    public static string DisplayString(this DateTimeZone DateTimeZone, Instant? forTime = null)
    {
        return $"{DateTimeZone.GetUtcOffsetString(forTime)} {DateTimeZone.Id}";
    }

    public static string GetUtcOffsetString(this DateTimeZone DateTimeZone, Instant? forTime = null)
    {
        // Without forTime the offset is read at the current instant, so zones with daylight saving
        // give different text across the year.
        var time = forTime ?? SystemClock.Instance.GetCurrentInstant();
        var utcOffset = DateTimeZone.GetUtcOffset(time);
        var sign = utcOffset.Seconds < 0 ? "-" : "+";
        // Integer division truncates toward zero before Abs, so an offset of -19800 seconds gives
        // hours 5 and minutes 330 % 60 = 30, shown as (UTC -05:30).
        var hoursOffset = Math.Abs(utcOffset.Seconds / 3600);
        var minutesOffset = Math.Abs(utcOffset.Seconds / 60) % 60;
        return $"(UTC {sign}{hoursOffset.ToString("D2")}:{minutesOffset.ToString("D2")})";
    }

    public static Instant ToInstant(this DateTime dateTime, DateTimeZone? timeZone)
    {
        if (timeZone == null)
        {
            timeZone = DateTimeZone.Utc;
        }

        var localDateTime = NodaTime.LocalDateTime.FromDateTime(dateTime);
        // InZoneLeniently shifts a time skipped by a clock change forward and picks the earlier of
        // two repeated times, rather than throwing.
        var zonedDateTime = localDateTime.InZoneLeniently(timeZone);

        return zonedDateTime.ToInstant();
    }

    /// <summary>
    /// Reads dateTime as wall time in previousTimeZone and returns the same instant's wall time in
    /// timeZone; for example 12:00 read as UTC becomes 13:00 in a zone at +01:00. The result's Kind
    /// is Unspecified.
    /// </summary>
    public static DateTime ToTimeZone(this DateTime dateTime, DateTimeZone? timeZone, DateTimeZone? previousTimeZone = null)
    {
        if (timeZone == null)
        {
            timeZone = DateTimeZone.Utc;
        }

        if (previousTimeZone == null)
        {
            previousTimeZone = DateTimeZone.Utc;
        }

        var localDateTime = NodaTime.LocalDateTime.FromDateTime(dateTime);
        var zonedDateTime = localDateTime.InZoneLeniently(previousTimeZone);
        var converted = zonedDateTime.WithZone(timeZone);

        return converted.LocalDateTime.ToDateTimeUnspecified();
    }

    /// <summary>
    /// A null input passes through as null; otherwise the non-nullable overload does the
    /// conversion.
    /// </summary>
    public static DateTime? ToTimeZone(this DateTime? dateTime, DateTimeZone? timeZone, DateTimeZone? previousTimeZone = null)
    {
        if (dateTime == null)
        {
            return null;
        }

        if (timeZone == null)
        {
            timeZone = DateTimeZone.Utc;
        }

        if (previousTimeZone == null)
        {
            previousTimeZone = DateTimeZone.Utc;
        }
        
        return dateTime.Value.ToTimeZone(timeZone, previousTimeZone);
    }

    /// <summary>
    /// Builds a new DateRangeInfo and leaves the input unchanged; both ends use the same pair of
    /// zones.
    /// </summary>
    public static DateRangeInfo ToTimeZone(this DateRangeInfo dateRangeInfo, DateTimeZone? timeZone, DateTimeZone? previousTimeZone = null)
    {
        if (timeZone == null)
        {
            timeZone = DateTimeZone.Utc;
        }
        
        if (previousTimeZone == null)
        {
            previousTimeZone = DateTimeZone.Utc;
        }
        
        return new()
        {
            StartDate = dateRangeInfo.StartDate.ToTimeZone(timeZone, previousTimeZone),
            EndDate = dateRangeInfo.EndDate.ToTimeZone(timeZone, previousTimeZone)
        };
    }
}
