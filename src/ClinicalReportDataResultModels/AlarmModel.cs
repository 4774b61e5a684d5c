/*
 * Identifies an alarm by code and index with a name, its AlarmPriority level and a separate
 * integer PriorityOrder.
 */
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class AlarmModel
{
    public virtual int Code { get; set; }
    public virtual int Index { get; set; }
    public virtual AlarmPriority Priority { get; set; }
    public virtual int PriorityOrder { get; set; }

    public virtual string Name { get; set; }
}
