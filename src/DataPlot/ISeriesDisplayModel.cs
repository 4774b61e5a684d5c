namespace SyriTec.DataViewer.Common.DataPlot;

/// <summary>
/// These are models that are displayed on plots, and indeed other areas of the app
/// </summary>
public interface ISeriesDisplayModel
{
    string Name { get; set; }

    string ShortName { get; set; }
    
    string Units { get; set; }
    
    /// <summary>
    /// Number of decimal places used when showing values.
    /// </summary>
    int Precision { get; set; }
}
