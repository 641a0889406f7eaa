using System;
using System.Reflection;

namespace Brimeto.Types
{
    /// <summary>
    /// The protocol attribute is required for all protocol definition containers. It should define
    /// at a minimum, a unique name and the type containing the actual protocol definitions should
    /// be linked in with this attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ProtocolAttribute : Attribute
    {
        /// <summary>
        /// The unique name of the protocol
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The type containing the protocol definition
        /// </summary>
        public Type ProtocolType { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public ProtocolAttribute() {}

        /// <summary>
        /// Protocol attribute constructor
        /// </summary>
        /// <param name="name">
        /// The unique name of the protocol
        /// </param>
        /// <param name="protocolType">
        /// The type containing the protocol definition
        /// </param>
        public ProtocolAttribute(string name, Type protocolType)
        {
            // Name is expected to be unique among the protocols declared on the assembly.
            Name = name;
            ProtocolType = protocolType;
        }
    }
}
