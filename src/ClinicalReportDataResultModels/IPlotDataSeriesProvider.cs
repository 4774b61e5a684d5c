/*
 * Implementers return a set of plot data series Guids, so duplicates collapse.
 */
namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public interface IPlotDataSeriesProvider
{
    HashSet<Guid> GetPlotDataSeriesIds();
}
