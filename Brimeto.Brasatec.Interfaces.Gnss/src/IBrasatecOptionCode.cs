/*
 * Defines a contract for installing an option code string, either in one call or through a
 * Begin/End asynchronous pair.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss
{
    public interface IBrasatecOptionCode : Brimeto.Brasatec.IBrasatecInterface
    {
        void InstallOptionCode(string code);
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback callback, object state);
        IAsyncResult BeginInstallOptionCode(string code, AsyncCallback callback);
        /// <summary>
        /// Takes the IAsyncResult returned by either BeginInstallOptionCode overload to complete
        /// that call.
        /// </summary>
        void EndInstallOptionCode(IAsyncResult asyncResult);
    }
}
