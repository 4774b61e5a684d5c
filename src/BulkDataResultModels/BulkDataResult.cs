using SyriTec.DataViewer.Common.Enums;
using System;
using System.Collections.Generic;

namespace SyriTec.DataViewer.Common.BulkDataResultModels;

public class BulkDataResult
{
    public DataSeriesType DataType { get; set; }
    
    public List<BulkDataPoint> Values { get; set; } = new List<BulkDataPoint>();

    public DateTime StartDate { get; set; }

    public DateTime EndDate { get; set; }

    /// <summary>
    /// This is the number of acceptable ticks between which, if no dates exist for
    /// a value group, we will split on. However, config could cause this to be disjointed
    /// so in this case let it run and there will be no harm due to us timestamping the points
    /// and can validate and align on the front end.
    /// </summary>
    public long BreakCutoffDelta { get; set; }

    /// <summary>
    /// Identifies the series these values belong to.
    /// </summary>
    public Guid SeriesId { get; set; }
}
