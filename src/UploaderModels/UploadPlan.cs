/*
 * Lists files to upload for one controller number; the file list starts empty and the exception
 * type stays null unless set.
 */
namespace SyriTec.DataViewer.Common.UploaderModels;

public class UploadPlan
{
    public List<UploadPlanFile> UploadFiles { get; set; } = new();

    public string ControllerNumber { get; set; } = null!;

    public UploadPlanExceptionType? ExceptionType { get; set; }
}
