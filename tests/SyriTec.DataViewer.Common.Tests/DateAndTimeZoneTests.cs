/*
 * Checks SQL and display date strings, UTC offset text, reading a clock time as local time in a
 * NodaTime zone, converting between zones across daylight saving, and looking up and ordering the
 * time zones offered.
 */
using System.Globalization;
using NodaTime;
using SyriTec.DataViewer.Common.BulkDataResultModels;
using SyriTec.DataViewer.Common.Utilities;

namespace SyriTec.DataViewer.Common.Tests;

public class DateAndTimeZoneTests
{
    private static readonly DateTimeZone London = DateTimeZoneProviders.Tzdb["Europe/London"];
    private static readonly DateTimeZone StJohns = DateTimeZoneProviders.Tzdb["America/St_Johns"];
    private static readonly DateTime Winter = new(2026, 1, 15, 14, 5, 9);
    private static readonly DateTime Summer = new(2026, 7, 15, 14, 5, 9);

    [Fact]
    public void DatesAreWrittenForSqlAndForDisplayWithTheZoneOffset()
    {
        // An invariant culture fixes the AM/PM markers and month names that the expected strings
        // rely on.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

        // Seven fractional digits keep the single added tick.
        Assert.Equal("2026-01-15 14:05:09.0000001", Winter.AddTicks(1).ToSqlDateString());
        Assert.Equal("02:05 PM 15 Jan 2026", Winter.ToSyritecStringFormat());
        Assert.Equal("15 Jan 2026", Winter.ToSyritecStringFormat(dateOnly: true));
        Assert.Equal("02:05:09 PM", Winter.ToSyritecStringFormat(timeOnly: true));
        // The clock time is printed unchanged, and only the London summer offset is appended.
        Assert.Equal("02:05 PM 15 Jul 2026 (UTC +01:00)", Summer.ToSyritecStringFormat(London));
        Assert.Equal("02:05 PM 15 Jan 2026 (UTC +00:00)", Winter.ToSyritecStringFormat((DateTimeZone?)null));
    }

    [Fact]
    public void OffsetFollowsDaylightSavingAndShowsNegativeHalfHours()
    {
        Assert.Equal("(UTC +00:00) Europe/London", London.DisplayString(Winter.ToInstant(London)));
        Assert.Equal("(UTC +01:00)", London.GetUtcOffsetString(Summer.ToInstant(London)));
        // Newfoundland's half-hour offset is written as "-03:30", not as a decimal.
        Assert.Equal("(UTC -03:30)", StJohns.GetUtcOffsetString(Winter.ToInstant(StJohns)));
    }

    [Fact]
    public void ToInstantReadsTheClockAsLocalTimeInTheZoneOrUtc()
    {
        // 14:05 London summer time is 13:05 UTC, and with no zone the clock is read as UTC.
        Assert.Equal(Instant.FromUtc(2026, 7, 15, 13, 5, 9), Summer.ToInstant(London));
        Assert.Equal(Instant.FromUtc(2026, 7, 15, 14, 5, 9), Summer.ToInstant(null));
    }

    [Fact]
    public void ToTimeZoneConvertsWallClockTimeAcrossDaylightSaving()
    {
        // A time read as UTC becomes 15:05 in London summer time but is unchanged in winter.
        // Passing null as the source and London as the target goes the other way, hence −1 hour.
        Assert.Equal(Summer.AddHours(1), Summer.ToTimeZone(London));
        Assert.Equal(Winter, Winter.ToTimeZone(London));
        Assert.Equal(Summer.AddHours(-1), Summer.ToTimeZone(null, London));
        Assert.Equal(Winter.AddHours(-3.5), ((DateTime?)Winter).ToTimeZone(StJohns));
        Assert.Null(((DateTime?)null).ToTimeZone(London));

        var range = new DateRangeInfo { StartDate = Winter, EndDate = Summer };
        // Conversion returns a new range, and the original EndDate is left as it was.
        var converted = range.ToTimeZone(London);
        Assert.Equal((Winter, Summer.AddHours(1)), (converted.StartDate, converted.EndDate));
        Assert.Equal(Summer, range.EndDate);
    }

    [Fact]
    public void TimeZoneLookupGivesNullForAnUnknownOrMissingId()
    {
        Assert.Same(London, SyritecTimeZoneProvider.GetTimeZoneFor("Europe/London"));
        Assert.Null(SyritecTimeZoneProvider.GetTimeZoneFor("Nowhere/Else"));
        Assert.Null(SyritecTimeZoneProvider.GetTimeZoneFor(null));
    }

    [Fact]
    public void TimeZonesAreCanonicalAndOrderedByOffsetOrById()
    {
        // Canonical IDs only, so an alias such as "GB" is absent. Zones are ordered by their
        // offset at the start of 2026, from −12 to +14, or otherwise by ID.
        var byOffset = SyritecTimeZoneProvider.GetTimeZones();
        var byId = SyritecTimeZoneProvider.GetTimeZones(orderByUtc: false);

        Assert.Contains(London, byOffset);
        Assert.DoesNotContain(byOffset, o => o.Id == "GB");
        Assert.Equal(Offset.FromHours(-12), byOffset[0].GetUtcOffset(Instant.FromUtc(2026, 1, 1, 0, 0)));
        Assert.Equal(Offset.FromHours(14), byOffset[^1].GetUtcOffset(Instant.FromUtc(2026, 1, 1, 0, 0)));
        Assert.Equal("Africa/Abidjan", byId[0].Id);
        Assert.Equal(byOffset.Count, byId.Count);
    }
}
