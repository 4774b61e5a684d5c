/*
 * Groups the priority plot points with the overall start and end dates of the plotted range.
 */
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class AlarmPriorityPlotDataResult
{
    public List<AlarmPriorityPlotDataPoint> AlarmPriorityPlotDataPoints { get; set; }

    public DateTime StartDate { get; set; }
    
    public DateTime EndDate { get; set; }
}
