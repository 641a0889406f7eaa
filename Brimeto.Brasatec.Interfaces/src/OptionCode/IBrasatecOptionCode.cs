using System;

namespace Brimeto.Brasatec.Interfaces.OptionCode
{
    /// <summary>
    /// 
    /// </summary>
    public interface IBrasatecOptionCode : IBrasatecInterface
    {
        /// <summary>
        /// Installs an option code the device.
        /// </summary>
        /// <param name="code">Option code to install on the device.</param>
        /// <exception cref="ArgumentNullException">Argument 'code' is null</exception>
        /// <exception cref="ArgumentOutOfRangeException">Argument 'code' is empty</exception>
        /// <exception cref="InvalidOperationException">Device rejected the request</exception>
        /// <exception cref="TimeoutException">Timeout expired while trying to contact the device</exception>
        /// <exception cref="CommunicationException">Communications issue contacting the device</exception>
        void InstallOptionCode(string code);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback callback, object state);

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback callback);

        /// <summary>
        /// 
        /// </summary>
        void EndInstallOptionCode(IAsyncResult asyncResult);
    }
}
