// Stand-in for Breezer's AssemblyProvider, written from this library's callers: it keeps the
// assemblies reported to it.
using System.Reflection;

namespace Breezer.AssemblyProbing;

public static class AssemblyProvider
{
    private static readonly List<Assembly> probedAssemblies = new();

    public static IReadOnlyList<Assembly> Assemblies
    {
        get
        {
            lock (probedAssemblies)
            {
                return probedAssemblies.ToList();
            }
        }
    }

    public static void OnBreezerProbedAssemblyLoaded(Assembly assembly)
    {
        lock (probedAssemblies)
        {
            probedAssemblies.Add(assembly);
        }
    }
}
