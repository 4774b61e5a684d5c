/*
 * Base plot point carrying only its timestamp; realtime and trend points derive from it.
 */
namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class BulkDataPoint
{
    public DateTime EventDate { get; set; }
}
