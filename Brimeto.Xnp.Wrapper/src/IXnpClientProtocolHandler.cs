/*
 * Describes protocol assembly discovery through extra search paths and file patterns, the loaded
 * set, reloading, and searching paths by pattern.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Brimeto.Xnp.Wrapper
{
    public interface IXnpClientProtocolHandler
    {
        List<string> AdditionalAssemblyPaths { get; }
        List<string> AdditionalAssemblySearchPatterns { get; }
        List<Assembly> LoadedAssemblies { get; }
        void ReloadAssemblies();
        List<Assembly> FindProtocolAssemblies(List<string> paths, string searchPattern);
    }
}
