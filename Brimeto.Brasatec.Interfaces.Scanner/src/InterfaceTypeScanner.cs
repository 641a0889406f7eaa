namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Defines all interface types in the scanner namespace
    /// </summary>
    public class InterfaceTypeScanner : Brimeto.Brasatec.InterfaceType
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InterfaceTypeScanner"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        protected InterfaceTypeScanner(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Static interface type for <see cref="IBrasatecScanner" /> scanners
        /// </summary>
        public static readonly Brimeto.Brasatec.InterfaceType<IBrasatecScanner> Scanner = new Brimeto.Brasatec.InterfaceType<IBrasatecScanner>("Scanner");
    }
}
