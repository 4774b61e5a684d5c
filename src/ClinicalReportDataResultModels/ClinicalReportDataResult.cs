/*
 * Assembled clinical report: patient header, parameters, settings, alarms and plots across StartAt
 * to EndAt. The reference members start as null despite their non-nullable types, because null!
 * only silences nullable warnings, so whoever builds the result must set each one.
 */
using SyriTec.DataViewer.Common.Exceptions;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportDataResult
{
    public virtual ClinicalPatientData PatientData { get; set; } = null!;

    public virtual List<ClinicalReportParameterData> Parameters { get; set; } = null!;

    public virtual List<ClinicalReportSettingsData> Settings { get; set; } = null!;

    public virtual List<ClinicalReportAlarmModel> Alarms { get; set; } = null!;

    public virtual List<ClinicalReportPlotData> Plots { get; set; } = null!;

    public virtual DateTime StartAt { get; set; }

    public virtual DateTime EndAt { get; set; }
}
