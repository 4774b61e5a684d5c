/*
 * Works out what kind of import a file is from the first segment of its remote path.
 */
using SyriTec.DataViewer.Common.Enums;

namespace SyriTec.DataViewer.Common.Utilities;

public static class FileImportTypeHelper
{
    public static FileImportType GetFileType(string remotePath)
    {
        // Either slash style splits the path, so "Events/a.csv" and "events\a.csv" both give
        // Event. A leading separator leaves an empty first segment, which maps to Unknown.
        var path = remotePath.Split('\\', '/').First();

        return path.ToLower() switch
        {
            "event" => FileImportType.Event,
            "events" => FileImportType.Event,
            "consoletrends" => FileImportType.Trend,
            "consoletrend" => FileImportType.Trend,
            "realtimedata" => FileImportType.Realtime,
            "realtime" => FileImportType.Realtime,
            _ => FileImportType.Unknown
        };
    }
}
