// Stand-ins for Breezer's entity model interfaces, which this library's models implement; nothing
// calls a member of them.
namespace Breezer.Web.Shared.Models;

public interface IEntityListModel
{
}

public interface IEntityEditRetrieveModel
{
}

public interface IEntitySummaryModel
{
}

public interface IEntityDisplayModel
{
}
