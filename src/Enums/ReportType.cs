namespace SyriTec.DataViewer.Common.Enums;

/// <summary>
/// Selects how much detail the report holds.
/// </summary>
public enum ReportType
{
    /// <summary>
    /// A basic report GDPR type version
    /// </summary>
    Simple,
    
    /// <summary>
    /// A more detailed report containing all details
    /// </summary>
    Advanced
}
