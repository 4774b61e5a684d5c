/*
 * Holds the alarm plot points together with the overall start and end dates they cover.
 */
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class AlarmPlotDataResult
{
    public List<AlarmPlotDataPoint> AlarmPlotDataPoints { get; set; }

    public DateTime StartDate { get; set; }
    
    public DateTime EndDate { get; set; }
}
