/*
 * Which trend values to show: all, or only min, mean or max.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum TrendDisplayType
{
    All,
    Min,
    Mean,
    Max
}
