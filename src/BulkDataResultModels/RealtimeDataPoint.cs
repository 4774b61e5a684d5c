/*
 * Bulk point with one float reading at its EventDate.
 */
namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class RealtimeDataPoint : BulkDataPoint
{
    public float Value { get; set; }
}
