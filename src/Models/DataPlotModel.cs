/*
 * Plot model with an id, a name and its series list, which starts as null despite its non-nullable
 * type.
 */
using Breezer.Web.Shared.Mapping.Attributes;
using Breezer.Web.Shared.Models;

namespace SyriTec.DataViewer.Common.Models;

[ContentUrlAnchor]
public class DataPlotModel : IEntityListModel
{
    public virtual Guid Id { get; set; }
    public virtual string Name { get; set; }
    public virtual List<DataPlotSeriesModel> PlotSeries { get; set; } = null!;
}
