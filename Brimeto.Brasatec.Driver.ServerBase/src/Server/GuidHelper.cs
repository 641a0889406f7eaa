using System;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    /// <summary>
    /// Gives the interface id of an interop type, as declared by its Guid attribute.
    /// </summary>
    internal static class GuidHelper
    {
        public static Guid GetGuid(Type type)
        {
            return type.GUID;
        }
    }
}
