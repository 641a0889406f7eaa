namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    #region Using Directives

    using Brimeto.Brasatec.Interfaces.Debug;

    #endregion Using Directives

    /// <summary>
    /// Class that provides a base class that simplifies the creation of debug procedures
    /// by storing the name and description.
    /// </summary>
    public abstract class DebugProcedure : IDebugProcedure
    {
        #region Public Properties

        /// <see cref="IDebugProcedure.Name"/>
        public string Name { get; private set; }

        /// <see cref="IDebugProcedure.Description"/>
        public string Description { get; private set; }

        /// <see cref="IDebugProcedure.Parameters"/>
        public virtual System.Collections.Generic.IEnumerable<IDebugProcedureParameter> Parameters
        {
            // Returns an empty sequence rather than null, so callers can enumerate parameters
            // without a null check. Subclasses override this to supply their own.
            get { return System.Linq.Enumerable.Empty<IDebugProcedureParameter>(); }
        }

        #endregion PublicProperties

        #region Constructors

        /// <summary>
        /// Creates a new instance of the <see cref="DebugProcedure"/> class with the appropriate
        /// name and description.
        /// </summary>
        /// <param name="name">The name of the debug procedure to displlay.</param>
        /// <param name="description">The description of the debug procedure to display.</param>
        protected DebugProcedure(string name, string description)
        {
            // Stored as given, with no null or empty check. The setters are private and only this
            // constructor assigns them, so both values stay fixed for the instance's lifetime.
            this.Name = name;
            this.Description = description;
        }

        #endregion Constructors

        #region Public Methods

        /// <see cref="IDebugProcedure.Execute"/>
        public abstract void Execute(IDebugOutputWriter outputWriter);

        #endregion Public Methods
    }
}
