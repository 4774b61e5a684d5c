/*
 * Pairs one alarm with the single time it occurred.
 */
namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportAlarmEventModel
{
    public virtual DateTime TimeStamp { get; set; }
    
    public virtual AlarmModel Alarm { get; set; }
}
