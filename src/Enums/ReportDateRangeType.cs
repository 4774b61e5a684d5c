namespace SyriTec.DataViewer.Common.Enums;

/// <summary>
/// Report range choice: most recent data or a custom end date.
/// </summary>
public enum ReportDateRangeType
{
    MostRecentData,
    CustomEndDate
}
