namespace Brimeto.Brasatec
{
    /// <summary>
    /// Represents an interface type that allows BRASATEC to return communication specific interfaces from IInterface corresponding classes. 
    /// </summary>
    public class InterfaceType
    {
        /// <summary>
        /// The name is the only state and the value ToString returns; equality stays by reference.
        /// </summary>
        private readonly string name;

        /// <summary>
        /// Constructs an InterfaceType with the interface type name.
        /// </summary>
        /// <param name="name">Interface type name</param>
        protected InterfaceType(string name)
        {
            // Protected, so a plain base instance can only be made through the generic subclass or
            // another derived type.
            this.name = name;
        }

        /// <summary>
        /// Returns a string that represents the interface type.
        /// </summary>
        /// <returns>Interface type name</returns>
        public override string ToString()
        {
            // May be null if a null name was passed; no check is made.
            return name;
        }
    }

    /// <summary>
    /// Represents a specified interface type that allows BRASATEC to return communication specific interfaces from IInterface corresponding classes. 
    /// </summary>
    /// <typeparam name="TBrasatecInterface">Communication specific interface</typeparam>
    public class InterfaceType<TBrasatecInterface> : InterfaceType
        where TBrasatecInterface : IBrasatecInterface
    {
        /// <summary>
        /// Constructs an InterfaceType with the interface type name.
        /// </summary>
        /// <param name="name">Interface type name</param>
        public InterfaceType(string name)
			: base(name)
        {
        }
    }
}
