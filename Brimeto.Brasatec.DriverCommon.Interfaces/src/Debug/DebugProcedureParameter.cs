using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    /// <summary>
    /// Represents an concrete debug procedure parameter implementation.
    /// </summary>
    public class DebugProcedureParameter<TValue> : IDebugProcedureParameter
    {
        /// <summary>
        /// The value starts as default(TValue), for example 0 for int or null for reference types.
        /// </summary>
        public DebugProcedureParameter(string name, string description)
            : this(name, description, default(TValue))
        {
        }

        public DebugProcedureParameter(string name, string description, TValue value)
        {
            Name = name;
            Description = description;
            // Value is stored as object and is not checked against Type when it is set later.
            Value = value;
        }

        /// <summary>
        /// Gets the parameter name.
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Gets the parameter description.
        /// </summary>
        public string Description { get; private set; }

        /// <summary>
        /// Gets the type of the value.
        /// </summary>
        public System.Type Type
        {
            get { return typeof (TValue); }
        }

        /// <summary>
        /// Gets/Sets the parameter value.
        /// </summary>
        public object Value { get; set; }
    }
}
