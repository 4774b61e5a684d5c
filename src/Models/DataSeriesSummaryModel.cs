/*
 * Series descriptions, each with a Guid, a name and a StandardUnitModel: the summary form carries
 * only those, while DataSeriesModel adds a display name, short name and precision.
 */
using Breezer.Web.Shared.Mapping.Attributes;
using Breezer.Web.Shared.Models;

namespace SyriTec.DataViewer.Common.Models;

[ContentUrlAnchor]
public class DataSeriesSummaryModel : IEntitySummaryModel
{
    public string Name { get; set; }
    public Guid Id { get; set; }

    public StandardUnitModel Units { get; set; }
}

public class DataSeriesModel : IEntityDisplayModel
{
    public Guid Id { get; set; }
    
    public string Name { get; set; }
    
    public string DisplayName { get; set; }
    
    public string ShortName { get; set; }

    public StandardUnitModel Units { get; set; }
    
    public int Precision { get; set; }
}
