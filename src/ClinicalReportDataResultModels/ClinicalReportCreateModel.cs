/*
 * Request for a report over StartAt to EndAt, optionally naming a patient, a controller or both.
 */
namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportCreateModel
{
    public Guid? PatientId { get; set; }

    public Guid? ControllerId { get; set; }

    public DateTime StartAt { get; set; }

    public DateTime EndAt { get; set; }
}
