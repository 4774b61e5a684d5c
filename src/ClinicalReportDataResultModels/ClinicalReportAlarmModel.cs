/*
 * Pairs one alarm with the list of times it occurred.
 */
namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportAlarmModel
{
    public virtual AlarmModel Alarm { get; set; }
    
    public virtual List<DateTime> Occurances { get; set; }
}
