/*
 * Declares the attributes used to describe protocol definition classes and their members. One
 * class attribute carries a protocol definition name. Empty class markers tag a class as a device,
 * request, response, client event, device event, data, variable or mapping user. Field and
 * property attributes carry either a mapping symbol or the name of a linked property. None of them
 * holds any behaviour, so their meaning comes entirely from whatever code reads them by
 * reflection.
 */
using System;

namespace Brimeto.Types
{

    [AttributeUsage(AttributeTargets.Class)]
    public class ProtocolDefinitionAttribute : Attribute
    {
        /// <summary>
        /// Public field, not a property; the parameterless constructor leaves it as an empty
        /// string, while the other constructor stores whatever name it is given.
        /// </summary>
        public string Name = string.Empty;

        public ProtocolDefinitionAttribute()
        {
        }

        public ProtocolDefinitionAttribute(string name)
        {
            Name = name;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RequestAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ResponseAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ClientEventAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DeviceEventAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DataAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class VariableAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UsesMappingAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class MappingAttribute : Attribute
    {
        /// <summary>
        /// Held privately and exposed only through the read-only Symbol property, so it can be set
        /// only at construction.
        /// </summary>
        string symbol = string.Empty;

        public MappingAttribute()
        {
        }

        public MappingAttribute(string symbol)
        {
            this.symbol = symbol;
        }

        public string Symbol
        {
            get { return symbol; }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class DataLinkAttribute : Attribute
    {
        public string PropertyName { get; set; }

        public DataLinkAttribute() { }
        public DataLinkAttribute(string propertyName)
        {
            PropertyName = propertyName;
        }
    }

    /// <summary>
    /// Adds no members of its own: it inherits PropertyName and both constructor forms from
    /// DataLinkAttribute, so readers can tell the two apart only by their type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ChecksumDataLinkAttribute : DataLinkAttribute
    {
        public ChecksumDataLinkAttribute() : base() { }
        public ChecksumDataLinkAttribute(string propertyName) : base(propertyName) { }
    }
}
