/*
 * Plain start and end pair, converted between zones by TimeZoneExtensions.
 */
using System;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class DateRangeInfo
{
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
}
