/*
 * Lists six interval choices, from one second up to 120 seconds.
 */
namespace SyriTec.DataViewer.Web.UI.Utilities;

public enum RealtimeIntervalEnum
{
    OneSecond,
    FiveSeconds,
    TenSeconds,
    ThritySeconds,
    SixtySeconds,
    OneTwentySeconds
}
