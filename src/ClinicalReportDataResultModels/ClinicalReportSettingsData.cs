using SyriTec.DataViewer.Common.DataPlot;

namespace SyriTec.DataViewer.Common.ClinicalReportDataResultModels;

public class ClinicalReportSettingsData
{
    public Guid ClinicalReportSettingId { get; set; }

    public required string DisplayName { get; set; }
    
    /// <summary>
    /// The setting value or "N/A" if the setting value is null
    /// </summary>
    public required string Value { get; set; }
    
    /// <summary>
    /// The previous setting value or "N/A" if the setting value is null
    /// </summary>
    public string PreviousValue { get; set; }
    
    public string Units { get; set; }

    /// <summary>
    /// Only settings with this value set to true should be displayed in the summary (first) page of the
    /// clinical report.
    /// </summary>
    public bool IncludeInSummary { get; set; }

    /// <summary>
    /// Null when no change time is known.
    /// </summary>
    public DateTime? LastChange { get; set; }
}
