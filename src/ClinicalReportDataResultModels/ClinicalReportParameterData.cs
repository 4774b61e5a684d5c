/*
 * Per-parameter report row implementing ISeriesDisplayModel through Name, ShortName, Units and
 * Precision. It carries its own Id and a SeriesId, display class and colour strings, and nullable
 * decimal Min, Mean and Max.
 */
using SyriTec.DataViewer.Common.DataPlot;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportParameterData : ISeriesDisplayModel
{
    public Guid Id { get; set; }
    
    public Guid SeriesId { get; set; }
    
    public string Name { get; set; }
    
    public string ShortName { get; set; }
    
    public string Units { get; set; }
    
    public string DisplayClass { get; set; }
    
    public string DisplayColour { get; set; }
    
    public decimal? Min { get; set; }
    
    public decimal? Mean { get; set; }
    
    public decimal? Max { get; set; }
    
    public int Precision { get; set; }
}
