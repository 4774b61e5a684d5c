/*
 * Defines nine trend interval choices from five minutes to five days, shortest first, each with a
 * matching short Display Name and Description to use as its label.
 */
using System.ComponentModel.DataAnnotations;

namespace SyriTec.DataViewer.Web.UI.Utilities;

public enum TrendIntervalEnum
{
    /// <summary>
    /// Values are implicit, running from 0 for FiveMinutes to 8 for FiveDays, so inserting or
    /// reordering members shifts every later number.
    /// </summary>
    [Display(Name = "5m", Description = "5m")]
    FiveMinutes,
    [Display(Name = "15m", Description = "15m")]
    FifteenMinutes,
    [Display(Name = "30m", Description = "30m")]
    ThirtyMinutes,
    [Display(Name = "1h", Description = "1h")]
    OneHour,
    [Display(Name = "3h", Description = "3h")]
    ThreeHours,
    [Display(Name = "6h", Description = "6h")]
    SixHours,
    [Display(Name = "12h", Description = "12h")]
    TwelveHours,
    [Display(Name = "1d", Description = "1d")]
    OneDay,
    [Display(Name = "5d", Description = "5d")]
    FiveDays,
}
