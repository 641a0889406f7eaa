using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Debug
{
    /// <summary>
    /// Helper class to implement IBrasatecDebugProcedures.
    /// Implements the Asynchronous Programming Model pattern (APM).
    /// </summary>
    public abstract class BrasatecDebugProceduresBase : IBrasatecDebugProcedures
    {
        /// <summary>
        /// Gets all currently supported debug procedures.
        /// </summary>
        /// <returns>Consecutive supported debug procedures.</returns>
        public abstract IEnumerable<IDebugProcedure> ListSupportedProcedures();

        /// <summary>
        /// Returns the WellKnownDebugProcedure specified.
        /// </summary>
        /// <param name="wellKnownDebugProcedure">The WellKnownDebugProcedure to return.</param>
        /// <returns>The WellKnownDebugProcedure or null if not supported.</returns>
        public abstract IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure);

        /// <summary>
        /// Specifies where the debug procedures output is written to.
        /// </summary>
        /// <param name="outputWriter">An IDebugOutputWriter instance.</param>
        public abstract void SetOutputWriter(IDebugOutputWriter outputWriter);

        /// <summary>
        /// Executes the supplied procedure.
        /// </summary>
        /// <param name="procedure">An IDebugProcedure instance.</param>
        public abstract void ExecuteProcedure(IDebugProcedure procedure);

        /// <summary>
        /// Checks whether the specified procedure is supported.
        /// </summary>
        /// <param name="procedure">An IDebugProcedure instance to check support for.</param>
        /// <returns>True if supported, false otherwise.</returns>
        public virtual bool IsSupported(IDebugProcedure procedure)
        {
            // Contains uses the procedures' equality, so a procedure only matches if it equals an
            // instance in the current list. The list is rebuilt on each call.
            return ListSupportedProcedures().Contains(procedure);
        }

        #region Asynchronous Programming Model methods.

        /// <summary>
        /// Starts an asynchronous version of the execute procedure method. 
        /// </summary>
        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback, object state)
        {
            // ExecuteProcedure runs through AsyncHelper, and EndExecuteProcedure finishes the
            // call.
            return AsyncHelper.BeginMethod<IDebugProcedure>(ExecuteProcedure, procedure, callback, state);
        }

        /// <summary>
        /// Starts an asynchronous version of the execute procedure method. 
        /// </summary>
        public virtual IAsyncResult BeginExecuteProcedure(IDebugProcedure procedure, AsyncCallback callback)
        {
            // Forwards to the three-argument overload with a null state object.
            return BeginExecuteProcedure(procedure, callback, null);
        }

        /// <summary>
        /// Ends an asynchronous version of the execute procedure method.
        /// </summary>
        public virtual void EndExecuteProcedure(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region IBrasatecInterface Members

        /// <summary>
        /// This returns the interface type.
        /// </summary>
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.DebugProcedure; }
        }

        #endregion
    }
}
