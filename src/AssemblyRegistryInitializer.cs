/*
 * Hands this module's assembly to the probing provider when the module loads, before any other
 * code in it is touched.
 */
using System.Runtime.CompilerServices;

namespace SyriTec.DataViewer.Common;

using Breezer.AssemblyProbing;

internal class AssemblyRegistryInitializer
{
  [ModuleInitializer]
  internal static void Initialize()
  {
    AssemblyProvider.OnBreezerProbedAssemblyLoaded(typeof(AssemblyRegistryInitializer).Assembly);
  }
}
