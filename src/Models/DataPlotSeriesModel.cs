/*
 * Series settings for a plot: BaseDataPlotSeriesModel holds the shared display fields and
 * implements ISeriesDisplayModel, and DataPlotSeriesModel adds the linked series summary.
 */
using SyriTec.DataViewer.Common.DataPlot;
using SyriTec.DataViewer.Common.Enums;
using Breezer.Web.Shared.Mapping.Attributes;
using Breezer.Web.Shared.Models;

namespace SyriTec.DataViewer.Common.Models;

[ContentUrlAnchor]
public class DataPlotSeriesModel : BaseDataPlotSeriesModel, IEntityEditRetrieveModel, IEntitySummaryModel
{
    public DataSeriesSummaryModel Series { get; set; }
}

public abstract class BaseDataPlotSeriesModel : ISeriesDisplayModel
{
    public Guid Id { get; set; }

    public Guid ParentPlot { get; set; }
    
    /// <summary>
    /// Name and ShortName start as null despite their non-nullable types, so callers must set them.
    /// </summary>
    public string Name { get; set; } = null!;
    
    public string ShortName { get; set; } = null!;
    
    public double? MinRangeMarker { get; set; }
    
    public double? MaxRangeMarker { get; set; }

    public DataSeriesType SeriesType { get; set; }
    
    public DataSeriesColor Color { get; set; }

    public TrendDisplayType DisplayType { get; set; }
    
    /// <summary>
    /// The plot limits are virtual, unlike the range markers, so a subclass may override them.
    /// </summary>
    public virtual double? MinPlotLimit { get; set; }
    
    public virtual double? MaxPlotLimit { get; set; }

    public string Units { get; set; }
    
    public int Precision { get; set; }
    
    /// <summary>
    /// A new series starts as selected unless this is set to false.
    /// </summary>
    public bool IsSelectedByDefault { get; set; } = true;
}
