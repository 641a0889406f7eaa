using System;

namespace Brimeto.Types
{
    /// <summary>
    /// Defines a explicit protocol mapping name to id pairs. This is not required and
    /// defaults to decorations on the request/response/event framework messages
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ProtocolInterfaceAttribute : Attribute
    {
        /// <summary>
        /// The unique id 
        /// </summary>
        public int Id { get; protected set; }

        /// <summary>
        /// The unique name
        /// </summary>
        public string Name { get; protected set; }

        /// <summary>
        /// Protocol interface constructor
        /// </summary>
        /// <param name="name">
        /// The unique name of the pair
        /// </param>
        /// <param name="id">
        /// The unique id of the pair
        /// </param>
        public ProtocolInterfaceAttribute(string name, int id)
        {
            // Name and id are set only here and meant to be unique pairs within the assembly.
            Name = name;
            Id = id;
        }
    }
}
