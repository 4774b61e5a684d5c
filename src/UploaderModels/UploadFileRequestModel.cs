/*
 * Pairs an upload plan file and controller number with its data stream.
 */
namespace SyriTec.DataViewer.Common.UploaderModels;

public class UploadFileRequestModel
{
    public UploadPlanFile Plan { get; set; }
    public string ControllerNumber { get; set; }
    public Stream Data { get; set; }
}
