/*
 * Priority-level counterpart of the alarm plot point: a Count for one AlarmPriority over the
 * interval from StartDate to EndDate.
 */
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class AlarmPriorityPlotDataPoint
{
    public DateTime StartDate { get; set; }
    
    public DateTime EndDate { get; set; }

    public AlarmPriority AlarmPriority { get; set; }

    public int Count { get; set; }
}
