using System;

namespace Brimeto.Brasatec.Interfaces.Tilt
{
    /// <summary></summary>
    public interface IBrasatecTiltCompensator : IBrasatecInterface
    {
        /// <summary></summary>
        bool IsCompensatorEnabled { get; }

        /// <summary></summary>
        void EnableCompensator();
        
        /// <summary></summary>
        IAsyncResult BeginEnableCompensator(AsyncCallback callback, object state);

        /// <summary></summary>
        IAsyncResult BeginEnableCompensator(AsyncCallback callback);

        /// <summary></summary>
        void EndEnableCompensator(IAsyncResult asyncResult);

        /// <summary></summary>
        void DisableCompensator();

        /// <summary></summary>
        IAsyncResult BeginDisableCompensator(AsyncCallback callback, object state);

        /// <summary></summary>
        IAsyncResult BeginDisableCompensator(AsyncCallback callback);

        /// <summary></summary>
        void EndDisableCompensator(IAsyncResult asyncResult);
    }
}
