// Stand-in for Breezer's own registry of this assembly: it lists its own assembly.
namespace Breezer.AssemblyProbing;

public class AssemblyRegistry : BaseAssemblyRegistry
{
    protected override void BuildAssemblyList()
    {
        SetHostAssembly(typeof(AssemblyRegistry).Assembly);
    }
}
