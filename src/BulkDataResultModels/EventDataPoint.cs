/*
 * Describes one logged event by time, code, index and text fields; it doesn't derive from
 * BulkDataPoint, so the plot splitting helpers can't take it.
 */
using SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class EventDataPoint
{
    public virtual DateTime Timestamp { get; set; }
    public virtual int Code { get; set; }
    public virtual int Index { get; set; }
    public virtual string Description { get; set; }
    public virtual string AdditionalDetails { get; set; }
    public virtual string Severity { get; set; }
    public virtual string Params { get; set; }
}
