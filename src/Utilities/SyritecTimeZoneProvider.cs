/*
 * Looks up tz database zones by id and lists the canonical zones, ordered by current UTC offset or
 * by id.
 */
using NodaTime;
using NodaTime.Extensions;
using NodaTime.TimeZones;

namespace SyriTec.DataViewer.Common.Utilities;

public static class SyritecTimeZoneProvider
{
    public static DateTimeZone? GetTimeZoneFor(string? TimeZoneId)
    {
        if (TimeZoneId == null)
            return null;

        // An unknown id gives null instead of throwing.
        return DateTimeZoneProviders.Tzdb.GetZoneOrNull(TimeZoneId);
    }

    public static List<DateTimeZone> GetTimeZones(bool orderByUtc = true)
    {
        var now = SystemClock.Instance.GetCurrentInstant();

        // CanonicalIdMap maps every id, aliases included, to its canonical id, so its values leave
        // out the aliases.
        var canonicalIds = TzdbDateTimeZoneSource.Default.CanonicalIdMap.Values.ToList();

        var timezones = DateTimeZoneProviders.Tzdb.GetAllZones()
            .Where(o => canonicalIds.Contains(o.Id));

        if (orderByUtc)
            timezones = timezones.OrderBy(o => o.GetUtcOffset(now));
        else
            timezones = timezones.OrderBy(o => o.Id);

        return timezones.ToList();
    }
}
