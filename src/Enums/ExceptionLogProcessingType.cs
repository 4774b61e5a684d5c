/*
 * Processing stage of a logged exception, with Unknown as 0 so an unset value reads as Unknown.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum ExceptionLogProcessingType
{
    Unknown = 0,
    Generation = 1,
    Retrieval = 2,
    Processing = 3
}
