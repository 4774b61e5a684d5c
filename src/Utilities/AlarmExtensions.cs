/*
 * Maps alarm priorities to display labels and to sort ranks that rise with severity.
 */
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.Utilities;

public static class AlarmExtensions
{
    public static string GetPriorityString(this AlarmPriority priority)
    {
        // Any value other than Low, Medium or High, Log included, is labelled "Log".
        return priority switch
        {
            AlarmPriority.Low => "Low",
            AlarmPriority.Medium => "Medium",
            AlarmPriority.High => "High",
            _ => "Log"
        };
    }

    public static int GetPriorityOrder(this AlarmPriority priority)
    {
        // Other values rank -1, below Low, so an ascending sort puts them first.
        return priority switch
        {
            AlarmPriority.Low => 0,
            AlarmPriority.Medium => 1,
            AlarmPriority.High => 2,
            _ => -1
        };
    }
}
