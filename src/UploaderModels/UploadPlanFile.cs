/*
 * Describes a file by path, last UTC write time and byte length.
 */
namespace SyriTec.DataViewer.Common.UploaderModels;

public class UploadPlanFile
{
    public string Path { get; set; }

    public DateTime LastWriteTimeUtc { get; set; }

    public long BytesLength { get; set; }
}
