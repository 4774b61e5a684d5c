/*
 * Controller filter narrowed to a single series by its Guid.
 */
namespace SyriTec.DataViewer.Common.BulkDataFilterModels;

public class SeriesDataFilter : ControllerDataFilter
{
    public Guid SeriesId { get; set; }
}
