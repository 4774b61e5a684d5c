/*
 * Defines eight report durations from one hour to thirty days, shortest first, each with a short
 * Display label such as "1h" or "30d" for the UI.
 */
using System.ComponentModel.DataAnnotations;

namespace SyriTec.DataViewer.Web.UI.Utilities;

public enum ReportDuration
{ 
    /// <summary>
    /// No explicit values are set, so members number from zero in order: OneHour is 0 and
    /// ThirtyDays is 7.
    /// </summary>
    [Display(Name = "1h", Description = "1h")]
    OneHour,
    [Display(Name = "6h", Description = "6h")]
    SixHours,
    [Display(Name = "12h", Description = "12h")]
    TwelveHours,
    [Display(Name = "1d", Description = "1d")]
    OneDay,
    [Display(Name = "3d", Description = "3d")]
    ThreeDays,
    [Display(Name = "7d", Description = "7d")]
    SevenDays,
    [Display(Name = "14d", Description = "14d")]
    FourteenDays,
    [Display(Name = "30d", Description = "30d")]
    ThirtyDays
}
