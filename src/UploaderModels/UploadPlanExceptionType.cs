/*
 * Distinguishes three kinds of upload plan exception; Restricted is the default value 0.
 */
namespace SyriTec.DataViewer.Common.UploaderModels;

public enum UploadPlanExceptionType
{
    Restricted,
    Deleting,
    Unknown
}
