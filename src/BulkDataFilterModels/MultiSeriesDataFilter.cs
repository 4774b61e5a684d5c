/*
 * Controller filter narrowed to several series by their Guids.
 */
namespace SyriTec.DataViewer.Common.BulkDataFilterModels;

public class MultiSeriesDataFilter : ControllerDataFilter
{
    public List<Guid> SeriesIds { get; set; }
}
