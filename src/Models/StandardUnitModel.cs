/*
 * Unit with a Guid and a name.
 */
using Breezer.Web.Shared.Models;

namespace SyriTec.DataViewer.Common.Models;

public class StandardUnitModel : IEntitySummaryModel
{
    public virtual Guid Id { get; set; }
    public virtual string Name { get; set; }
}
