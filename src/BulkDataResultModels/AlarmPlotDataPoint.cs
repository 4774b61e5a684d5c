/*
 * Pairs one AlarmModel with a Count over the interval from StartDate to EndDate, as one plot
 * point.
 */
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class AlarmPlotDataPoint
{
    public DateTime StartDate { get; set; }
    
    public DateTime EndDate { get; set; }

    public AlarmModel AlarmModel { get; set; }

    public int Count { get; set; }
}
