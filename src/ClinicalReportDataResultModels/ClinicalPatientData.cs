/*
 * Patient header data for a clinical report: an identifier, the controller's Guid and serial
 * number, a time-zone id and implant date details.
 */
using SyriTec.DataViewer.Common.BulkDataResultModels;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalPatientData
{
    public string Identifier { get; set; }
    public Guid ControllerId { get; set; }
    public string ControllerSerialNumber { get; set; }
    public string TimeZoneId { get; set; }
    public ImplantDateInfoModel ImplantDateInfo { get; set; }
}
