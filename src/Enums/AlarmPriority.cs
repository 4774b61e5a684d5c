/*
 * Alarm priority levels, numbered from High as 0 down to Log as 3.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum AlarmPriority
{
    High,
    Medium,
    Low,
    Log
}
