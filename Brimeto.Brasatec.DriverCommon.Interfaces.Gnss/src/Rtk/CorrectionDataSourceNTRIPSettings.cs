/*
 * Settings for receiving correction data over NTRIP: server address, port, credentials, mount
 * point and data format, which defaults to RTCM23. RequestMountPoint lets subscribers choose a
 * mount point using a source-table loader. OnConnectionStatusChanged and OnDataReceived pass
 * connection state and received data on to subscribers.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk
{
    public class CorrectionDataSourceNTRIPSettings : ICorrectionDataSourceNTRIPSettings
    {
        public CorrectionDataSourceNTRIPSettings()
        {
            // Assigns the backing field rather than the virtual property, so a subclass override
            // of DataFormat is not invoked during construction.
            _dataFormat = CorrectionDataFormat.RTCM23;
        }
        #region ICorrectionDataSourceNTRIPSettings
        public virtual CorrectionDataSourceType Type
        {
            get
            {
                return CorrectionDataSourceType.NTRIP;
            }
        }

        /// <summary>
        /// An iterator, so the three formats are yielded afresh, in this order, on each
        /// enumeration.
        /// </summary>
        public virtual IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats()
        {
            yield return CorrectionDataFormat.RTCM23;
            yield return CorrectionDataFormat.RTCM30;
            yield return CorrectionDataFormat.CMRPLUS;
        }

        private CorrectionDataFormat _dataFormat;
        public virtual CorrectionDataFormat DataFormat
        { 
            get
            {
                return _dataFormat;
            }
            set
            {
            _dataFormat = value;
        }
        }

        public virtual event EventHandler<MountPointRequestedEventArgs> MountPointRequested;

        public virtual event EventHandler<NtripConnectionStatusChangedEventArgs> ConnectionStatusChanged;
        public virtual event EventHandler<CorrectionDataReceivedEventArgs> DataReceived;


        public virtual string User { get; set; }
        public virtual string Password { get; set; }

        public virtual string MountPoint { get; set; }
        public virtual string ServerAddress { get; set; }
        public virtual int ServerPort { get; set; }

        /// <summary>
        /// Lets a subscriber pick a mount point. The handler receives the source-table loader
        /// through the event arguments and may set MountPoint or Cancel. The chosen name is
        /// returned only when Cancel is false and MountPoint is non-empty. With no subscribers, a
        /// cancel or an empty choice, the result is string.Empty.
        /// </summary>
        public string RequestMountPoint(System.Func<IEnumerable<string[]>> loadSourceTableDelegate)
        {
            var evt = MountPointRequested;
            if (evt != null)
            {
                var eventArgs = new MountPointRequestedEventArgs(loadSourceTableDelegate);
                MountPointRequested(this, eventArgs);
                if (!eventArgs.Cancel && !string.IsNullOrEmpty(eventArgs.MountPoint))
                {
                    return eventArgs.MountPoint;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Called from outside to notify subscribers of a connection status change; it does nothing
        /// when there are no subscribers.
        /// </summary>
        public void OnConnectionStatusChanged(NtripConnectionStatusChangedEventArgs ntripConnectionStatusChangedEventArgs)
        {
            if (ConnectionStatusChanged != null)
                ConnectionStatusChanged(this, ntripConnectionStatusChangedEventArgs);
        }

        /// <summary>
        /// With no subscribers, the received data goes nowhere from here.
        /// </summary>
        public void OnDataReceived(CorrectionDataReceivedEventArgs ntripDataReceivedEventArgs)
        {
            if (DataReceived != null)
                DataReceived(this, ntripDataReceivedEventArgs);
        }

        #endregion
    }
}
