// Stand-in for Breezer's BaseAssemblyRegistry, written from this library's callers: a registry
// builds its list of assemblies once, when it is first read.
using System.Reflection;

namespace Breezer.AssemblyProbing;

public abstract class BaseAssemblyRegistry
{
    private List<Assembly>? assemblies;
    private Assembly? hostAssembly;

    public IReadOnlyList<Assembly> Assemblies => Built();

    public Assembly? HostAssembly
    {
        get
        {
            Built();
            return hostAssembly;
        }
    }

    protected abstract void BuildAssemblyList();

    /// <summary>
    /// Adds the assemblies that a new T lists and this registry does not list yet.
    /// </summary>
    protected void AddUniqueFrom<T>() where T : BaseAssemblyRegistry, new()
    {
        foreach (var assembly in new T().Assemblies)
        {
            AddUnique(assembly);
        }
    }

    protected void SetHostAssembly(Assembly assembly)
    {
        hostAssembly = assembly;
        AddUnique(assembly);
    }

    private void AddUnique(Assembly assembly)
    {
        if (!assemblies!.Contains(assembly))
        {
            assemblies.Add(assembly);
        }
    }

    private List<Assembly> Built()
    {
        if (assemblies == null)
        {
            assemblies = new List<Assembly>();
            BuildAssemblyList();
        }

        return assemblies;
    }
}
