// Stand-in for Breezer's own registry of this assembly: it lists its own assembly.
using Breezer.AssemblyProbing;

namespace Breezer.Web.Shared;

public class AssemblyRegistry : BaseAssemblyRegistry
{
    protected override void BuildAssemblyList()
    {
        SetHostAssembly(typeof(AssemblyRegistry).Assembly);
    }
}
