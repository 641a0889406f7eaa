using System;

namespace Brimeto.Xnp.Wrapper
{
    using Brimeto.Core.CommonTypes;
    using Brimeto.Core.XnpProtocol;
    using Brimeto.Core.Supervisor;
    using Brimeto.Types.Devices;

    /// <summary>
    /// X-Tain Network Protocol connection and device management interface. Does not include any of the supervisor command functions.
    /// </summary>
    public interface IXnpClientUser : IXnpClientBase
    {
        #region Public Methods

        /// <summary>
        /// Get the device handler of a device currently added.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <param name="serialNumber">Device serial number</param>
        IXnpDeviceHandler GetDeviceHandler(byte deviceType, UInt32 serialNumber);

        /// <summary>
        /// Adds a device to the communication list. 
        /// Interfaces need to be added with known serial number and type.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AddDevice(byte deviceType);

        /// <summary>
        /// Adds a device to the communication list. 
        /// Interfaces need to be added with known serial number and type.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <param name="serialNumber">Device serial number</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AddDevice(byte deviceType, UInt32 serialNumber);

        /// <summary>
        /// Adds a device to the communication list. 
        /// Interfaces need to be added with known serial number and type.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <param name="deviceHandler">Reference to a class for communting with the new device.</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AddDevice(byte deviceType, out IXnpDeviceHandler deviceHandler);

        /// <summary>
        /// Adds a device to the communication list. 
        /// Interfaces need to be added with known serial number and type.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <param name="serialNumber">Device serial number</param>
        /// <param name="deviceHandler">Reference to a class for communting with the new device.</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AddDevice(byte deviceType, UInt32 serialNumber, out IXnpDeviceHandler deviceHandler);

        /// <summary>
        /// Removes a device from the communication list.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo RemoveDevice(byte deviceType);

        /// <summary>
        /// Removes a device from the communication list.
        /// </summary>
        /// <param name="deviceType">XNP device type identifier</param>
        /// <param name="serialNumber">Device serial number</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo RemoveDevice(byte deviceType, UInt32 serialNumber);

        /// <summary>
        /// Add subscriptions, report events for the indicated types of notifications
        /// </summary>
        /// <param name="subscriptions">Bit mask of notifications to be subscribed for</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo AddSubscriptions(SubscriptionFlag subscriptions);

        /// <summary>
        /// Remove subscriptions.  Stop reporting events for the indicated types of notifications
        /// </summary>
        /// <param name="subscriptions">Bit mask of notifications to remove from subscription</param>
        /// <returns>Request info with status and command handle</returns>
        IRequestInfo RemoveSubscriptions(SubscriptionFlag subscriptions);

        #endregion
    }//End Interface IXnpClientUser
}//End Namespace
