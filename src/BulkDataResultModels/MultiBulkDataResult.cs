/*
 * Bundles several series' bulk data results with one set of alarm plot data.
 */
using System.Collections.Generic;

namespace SyriTec.DataViewer.Common.BulkDataResultModels
{
    public class MultiBulkDataResult
    {
        public List<BulkDataResult> SeriesBulkData { get; set; }
        public AlarmPlotDataResult AlarmPlotData { get; set; }
    }
}
