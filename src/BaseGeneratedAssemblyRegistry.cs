/*
 * Builds a registry's assembly list: the two Breezer assemblies are added unless a subclass turns
 * them off through the virtual hooks, then the host assembly is set.
 */
using System.Reflection;

namespace SyriTec.DataViewer.Common;

using Breezer.AssemblyProbing;

public abstract class BaseGeneratedAssemblyRegistry : BaseAssemblyRegistry
{
  protected override void BuildAssemblyList()
  {
    if (ShouldAddBreezerAssemblyProbingAssembly())
    {
      AddUniqueFrom<Breezer.AssemblyProbing.AssemblyRegistry>();
    }
    if (ShouldAddBreezerWebSharedAssembly())
    {
      AddUniqueFrom<Breezer.Web.Shared.AssemblyRegistry>();
    }
    // Always the assembly that holds this base class, even when the subclass lives elsewhere.
    SetHostAssembly(typeof(BaseGeneratedAssemblyRegistry).Assembly);
  }

  protected virtual bool ShouldAddBreezerAssemblyProbingAssembly()
  {
    return true;
  }

  protected virtual bool ShouldAddBreezerWebSharedAssembly()
  {
    return true;
  }
}
