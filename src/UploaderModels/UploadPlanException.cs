/*
 * Exception carrying an UploadPlanExceptionType in its Type property.
 */
namespace SyriTec.DataViewer.Common.UploaderModels;

public class UploadPlanException : Exception
{
    public virtual UploadPlanExceptionType Type { get; set; }
}
