/*
 * Kinds of import file, with Unknown last as value 3.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum FileImportType
{
    Event,
    Realtime,
    Trend,
    Unknown
}
