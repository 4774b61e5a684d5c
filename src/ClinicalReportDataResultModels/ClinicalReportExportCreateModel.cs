/*
 * Adds export choices to the create request: plot ids (an empty list by default), report type and
 * time-zone id.
 */
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportExportCreateModel : ClinicalReportCreateModel
{
    public virtual List<Guid> PlotIds { get; set; } = new List<Guid>();
    public virtual ReportType ReportType { get; set; }

    public virtual string TimeZoneId { get; set; }
}
