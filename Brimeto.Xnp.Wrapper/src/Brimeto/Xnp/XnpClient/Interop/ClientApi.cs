using System;


namespace Brimeto.Xnp.XnpClient.Interop
{
    #region X-Tain related classes
    /// <summary>
    /// Ok must stay 0 because the link methods report 0 as success; the other values follow in
    /// order, so inserting a member renumbers every code after it.
    /// </summary>
    public enum XnpClientResult
    {
        Ok = 0,
        Error,
        InvalidPointer,
        InvalidLink,
        NotConnected,
        InvalidParameter,
        Exception,
        WrongAddress,
        AllocationError,
    }

    #endregion

    /// <summary>
    /// Must match XnpCirronetLinkInfo.CarrierDetect member for member, because link calls cast
    /// between them by ordinal.
    /// </summary>
    public enum XnpClientCirronetCarrierDetectMethod : int
    {
        /// <summary>
        /// Detect the data carrier on the DCD Data Carrier Detect line
        /// </summary>
        DCD,

        /// <summary>
        /// Detect the modem ring indicator
        /// </summary>
        RING
    }


}//Namespace Brimeto.Xnp.XnpClient.Interop
