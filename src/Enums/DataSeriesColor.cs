/*
 * Named colours a plot series can take, numbered from Red as 0.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum DataSeriesColor
{
    Red,
    Green,
    Blue,
    Yellow,
    Purple,
    Black,
    Orange,
    Cyan,
    Magenta
}
