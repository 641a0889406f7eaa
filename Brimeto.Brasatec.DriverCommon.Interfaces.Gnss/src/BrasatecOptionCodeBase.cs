using Brimeto.Brasatec.Interfaces.Gnss;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss
{
    /// <summary>
    /// BRASATEC Api interface to send option codes to the instrument.
    /// </summary>
    public abstract class BrasatecOptionCodeBase : IBrasatecOptionCode
    {
        /// <summary>
        /// Interface method to install an option code.
        /// </summary>
        /// <param name="code">Option code</param>
        public abstract void InstallOptionCode(string code);

        /// <summary>
        /// Interface method with asynchronous behavior to install an option code.
        /// </summary>
        /// <param name="code">Option code</param>
        public virtual System.IAsyncResult BeginInstallOptionCode(string code, System.AsyncCallback asyncCallback, object state)
        {
            // The code string is handed to the abstract method exactly as received; this base
            // class does no null or format checks.
            return AsyncHelper.BeginMethod<string>(InstallOptionCode, code, asyncCallback, state);
        }

        /// <summary>
        /// Interface method with asynchronous behavior to install an option code.
        /// </summary>
        /// <param name="code">Option code</param>
        public virtual System.IAsyncResult BeginInstallOptionCode(string code, System.AsyncCallback asyncCallback)
        {
            // The state is null, so IAsyncResult.AsyncState will be null for callers using this
            // overload.
            return BeginInstallOptionCode(code, asyncCallback, null);
        }

        /// <summary>
        /// Ends a pending asynchronous operation with the specified <see cref="System.IAsyncResult"/>.
        /// </summary>
        /// <param name="asyncResult">The pending asynchronous request.</param>
        public virtual void EndInstallOptionCode(System.IAsyncResult asyncResult)
        {
            // This is where an exception thrown by InstallOptionCode would surface to the caller.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Returns the interface type, that BRASATEC used to identify this interface.
        /// </summary>
        /// <value>The interface type.</value>
        public InterfaceType InterfaceType => InterfaceTypeGnss.OptionCode;
    }
}
