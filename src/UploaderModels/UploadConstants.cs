namespace SyriTec.DataViewer.Common.UploaderModels;

/// <summary>
/// 209715200 bytes is 200 × 1024 × 1024.
/// </summary>
public class UploadConstants
{
    /// <summary>
    /// This is 200mb
    /// </summary>
    public static int MaxUploadBytes => 209715200;
}
