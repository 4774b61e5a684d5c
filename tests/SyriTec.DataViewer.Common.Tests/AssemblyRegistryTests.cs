/*
 * Checks that the library's registry lists the Breezer.AssemblyProbing and Breezer.Web.Shared
 * assemblies and then its own assembly as host, that a hook answering false drops Web.Shared, and
 * that loading the library records it with the static provider.
 */
using Breezer.AssemblyProbing;

namespace SyriTec.DataViewer.Common.Tests;

public class AssemblyRegistryTests
{
    private static readonly System.Reflection.Assembly Library = typeof(AssemblyRegistry).Assembly;

    [Fact]
    public void RegistryListsBothBreezerAssembliesThenTheLibraryAsHost()
    {
        var registry = new AssemblyRegistry();

        Assert.Equal(
            new[] { "Breezer.AssemblyProbing", "Breezer.Web.Shared", Library.GetName().Name },
            registry.Assemblies.Select(o => o.GetName().Name));
        Assert.Same(Library, registry.HostAssembly);
    }

    [Fact]
    public void HookAnsweringFalseLeavesItsAssemblyOut()
    {
        var registry = new RegistryWithoutWebShared();

        Assert.Equal(
            new[] { "Breezer.AssemblyProbing", Library.GetName().Name },
            registry.Assemblies.Select(o => o.GetName().Name));
    }

    [Fact]
    public void LoadingTheLibraryReportsItToTheProvider()
    {
        _ = new AssemblyRegistry();

        // Assemblies is never read here, so the provider has to hold the library once the library
        // is loaded.
        Assert.Contains(Library, AssemblyProvider.Assemblies);
    }

    private class RegistryWithoutWebShared : AssemblyRegistry
    {
        protected override bool ShouldAddBreezerWebSharedAssembly() => false;
    }
}
