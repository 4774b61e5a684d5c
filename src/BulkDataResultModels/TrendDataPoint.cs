/*
 * Trend point with min, mean and max floats and a Weight that defaults to 1.
 */
namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class TrendDataPoint : BulkDataPoint
{
    public float Mean { get; set; }
    public float Min { get; set; }

    public float Max { get; set; }
    
    public double Weight { get; set; } = 1;
}
