/*
 * Exception log severity, with Unknown as 0 so an unset value reads as Unknown.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum ExceptionLogSeverity
{
    Unknown = 0,
    Log = 1,
    Warning = 2,
    Error = 3
}
