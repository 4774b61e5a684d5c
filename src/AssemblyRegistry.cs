/*
 * Concrete registry that uses the generated base's assembly list unchanged.
 */
namespace SyriTec.DataViewer.Common;

public class AssemblyRegistry : BaseGeneratedAssemblyRegistry
{}
