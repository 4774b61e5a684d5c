// Stand-in for Breezer's ContentUrlAnchor attribute, which this library only places on its models.
namespace Breezer.Web.Shared.Mapping.Attributes;

[AttributeUsage(AttributeTargets.Class)]
public class ContentUrlAnchor : Attribute
{
}
