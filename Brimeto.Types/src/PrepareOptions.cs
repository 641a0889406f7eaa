using System;

namespace Brimeto.Types
{
    /// <summary>
    /// Flag values; Any is Client | Server, so test membership with a bitwise AND.
    /// </summary>
    [Flags]
    public enum CalrivoOriginSource
    {
        None = 0,
        Client = 1,
        Server = 2,
        Any = Client | Server
    }

    /// <summary>
    /// Flag values that can be combined, such as SkipProtocol | SkipTopNamespaces giving 5.
    /// </summary>
    [Flags]
    public enum ResolveOptions
    {
        /// <summary>
        /// Default resolver options
        /// </summary>
        None = 0,

        /// <summary>
        /// Default to not resolving the protocols in the name stack (as those 
        /// names are already known by referent)
        /// </summary>
        SkipProtocol = 1,

        /// <summary>
        /// Resolve classes in the name stack, this is mostly for validation
        /// purposes
        /// </summary>
        ValidationTypeOnly = 2,

        /// <summary>
        /// Skip topmost namespaces in a referent's name stack
        /// </summary>
        SkipTopNamespaces = 4
    }

    /// <summary>
    /// Not marked as flags; each value stands alone.
    /// </summary>
    public enum MetaTypeOption
    {
        /// <summary>
        /// Default
        /// </summary>
        None,

        /// <summary>
        /// Request handler
        /// </summary>
        Request,

        /// <summary>
        /// Response Handler
        /// </summary>
        Response,

        /// <summary>
        /// Event Handler
        /// </summary>
        Event,
    }

    public enum PrepareOptions
    {
        None
    }
}
