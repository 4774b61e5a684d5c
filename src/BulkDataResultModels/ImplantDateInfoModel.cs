/*
 * Optional implant date paired with an optional time-zone id string.
 */
using System;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class ImplantDateInfoModel
{
    public DateTime? ImplantDate { get; set; }
    public string? ImplantDateTimeZoneId { get; set; }
}
