/*
 * Status values for deleting a controller in the background, including Complete and Failed.
 */
namespace SyriTec.DataViewer.Common.Enums;

public enum ControllerBackgroundDeleteStatus
{
    ReferencedEntities,
    ControllerData,
    UploadHistories,
    Complete,
    Failed
}
