/*
 * Kinds of data series: realtime, trend or index.
 */
namespace SyriTec.DataViewer.Common.Enums
{
    public enum DataSeriesType
    {
        Realtime,
        Trend,
        Index
    }
}
