/*
 * Selects one controller's data, optionally bounded by nullable start and end dates.
 */
namespace SyriTec.DataViewer.Common.BulkDataFilterModels;

public class ControllerDataFilter
{
    public DateTime? StartDate { get; set; }
    public DateTime? EndDate { get; set; }
    public Guid ControllerId { get; set; }
}
