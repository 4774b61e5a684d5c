/*
 * Wraps a plot model with a flag marking whether it is the primary plot.
 */
using SyriTec.DataViewer.Common.Models;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportPlotData
{
    public virtual DataPlotModel Plot { get; set; }

    public virtual bool IsPrimary { get; set; }
}
