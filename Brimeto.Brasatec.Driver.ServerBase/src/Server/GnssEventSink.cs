using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Server
{
    /// <summary>
    /// Event sink for the GNSS driver
    /// </summary>
    internal class GnssEventSink : _IGPSInterfaceEvents
    {
        #region Members
        private IConnectionPointContainer _eventSinkConnectionPointContainer;
        private IConnectionPoint _eventSinkConnectionPoint;
        private int _eventSinkCookie;
        #endregion

        #region Event Handler

        /// <summary>
        /// func to handle the logging data info update event
        /// </summary>
        public event _IGPSInterfaceEvents_GPSDataLoggingInfoUpdateEventHandler GnssDataLoggingInfoUpdate;

        /// <summary>
        /// func to handle the receiver file list update event
        /// </summary>
        public event _IGPSInterfaceEvents_GPSReceiverFileListUpdateEventHandler GnssReceiverFileListUpdate;

        /// <summary>
        /// func to handle the session list update event
        /// </summary>
        public event _IGPSInterfaceEvents_GPSSessionListUpdateEventHandler GnssSessionListUpdate;

        /// <summary>
        /// func to handle the battery update event
        /// </summary>
        public event _IGPSInterfaceEvents_BatteryUpdateEventHandler GnssBatteryUpdate;

        /// <summary>
        /// func to handle the gnss data update event
        /// </summary>
        public event _IGPSInterfaceEvents_DataUpdateEventHandler GnssDataUpdate;

        /// <summary>
        /// func to handle the gnss datum update event
        /// </summary>
        public event _IGPSInterfaceEvents_DatumRTCMGridResidualsUpdateEventHandler GnssDatumRTCMGridResidualsUpdate;

        /// <summary>
        /// func to handle the gnss datum parameter update event
        /// </summary>
        public event _IGPSInterfaceEvents_DatumRTCMParametersUpdateEventHandler GnssDatumRTCMParametersUpdate;

        /// <summary>
        /// func to handle the modem response event
        /// </summary>
        public event _IGPSInterfaceEvents_ModemResponseEventHandler GnssModemResponse;

        /// <summary>
        /// func to handle the packet event
        /// </summary>
        public event _IGPSInterfaceEvents_PacketEventHandler GnssPacket;

        /// <summary>
        /// func to handle the gnss refstation update event.
        /// </summary>
        public event _IGPSInterfaceEvents_RefStationUpdateEventHandler GnssRefStationUpdate;

        /// <summary>
        /// func to handle the gnss satellite update event
        /// </summary>
        public event _IGPSInterfaceEvents_SatsUpdateEventHandler GnssSatsUpdate;

        /// <summary>
        /// func to handle the ntrip error event
        /// </summary>
        public event _IGPSInterfaceEvents_NtripErrorEventHandler NtripError;

        /// <summary>
        /// func to handle the gnss session tilt update event
        /// </summary>
        public event _IGPSInterfaceEvents_GPSTiltDataUpdateEventHandler GnssTiltUpdate;

        /// <summary>
        /// func to handle the gnss datum connection error event
        /// </summary>
        public event _IGPSInterfaceEvents_GNSSConnectionUpdateEventHandler GnssConnectionUpdate;

        /// <summary>
        /// func to handle the gnss  data logging file stream event
        /// </summary>
        public event _IGPSInterfaceEvents_GPSDataLoggingFileStreamEventHandler GnssDataLoggingFileStreamUpdate;

        /// <summary>
        /// func to handle the gnss ntrip bytecount event
        /// </summary>
        public event _IGPSInterfaceEvents_NtripByteCountEventHandler NtripByteCount;
        #endregion

        #region public methods - called by device wrapper
        /// <summary>
        /// Register the callback event
        /// </summary>
        /// <param name="gnss"></param>
        public void Register(IGPSInterface gnss)
        {
            // The interface id of the event interface is the one the receiver object exposes a
            // connection point for, so it must match the COM event interface exactly or
            // FindConnectionPoint fails.
            Guid iid = GuidHelper.GetGuid(typeof(_IGPSInterfaceEvents));
            // The cast goes through COM QueryInterface; it throws InvalidCastException if the
            // receiver object does not support connection points.
            _eventSinkConnectionPointContainer = (IConnectionPointContainer)gnss;
            _eventSinkConnectionPointContainer.FindConnectionPoint(ref iid, out _eventSinkConnectionPoint);
            // Advise hands this object to the receiver as its event sink and returns the cookie
            // that Unregister needs; calling Register twice without Unregister would overwrite the
            // first cookie and leave that subscription unreachable.
            _eventSinkConnectionPoint.Advise(this, out _eventSinkCookie);
        }

        /// <summary>
        /// UnRegister the callback event
        /// </summary>
        public void Unregister()
        {
            // Unregister must only follow a successful Register, since the connection point is
            // null before that and after a previous Unregister.
            _eventSinkConnectionPoint.Unadvise(_eventSinkCookie);
            // Clearing the cookie and references lets the receiver object be released and marks
            // the sink as no longer advised.
            _eventSinkCookie = 0;
            _eventSinkConnectionPoint = null;
            _eventSinkConnectionPointContainer = null;
        }
        #endregion

        #region implement interface callback

       /// <summary>
       /// The COM interface members are implemented explicitly here because they share names with
       /// the public events below, such as NtripError and NtripByteCount.
       /// </summary>
       void _IGPSInterfaceEvents.NtripError(NTRIPErrorCode error)
        {
            OnNtripError(error);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_GPSTiltDataUpdateEventHandler event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        public void GPSTiltDataUpdate(ref GPSTiltData Data)
        {
            // Unlike the other callbacks, tilt data is implemented as a public method, so it can
            // also be called directly and not only through the interface.
            OnTiltUpdate(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_BatteryUpdateEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.BatteryUpdate(ref GPSBatteryData Data)
        {
            OnBatteryUpdate(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_DataUpdateEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.DataUpdate(ref GPSUpdate Data)
        {
            OnDataUpdate(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_DatumRTCMGridResidualsUpdateEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.DatumRTCMGridResidualsUpdate(ref DatumRTCMGridResiduals Data)
        {
            OnDatumRTCMGridResidualsUpdate(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_DatumRTCMParametersUpdateEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.DatumRTCMParametersUpdate(ref DatumRTCMParameters Data)
        {
            OnDatumRTCMParametersUpdate(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_ModemResponseEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.ModemResponse(ref string Data)
        {
            OnModemResponse(ref Data);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_PacketEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="DriverNumber"></param>
        void _IGPSInterfaceEvents.Packet(int DriverNumber)
        {
            OnPacket(DriverNumber);
        }

        /// <summary>
        /// Handle the _IGPSInterfaceEvents_RefStationUpdateEventHandler as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.RefStationUpdate(ref GPSRefStation Data)
        {
            OnRefStationUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GnssSatsUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        void _IGPSInterfaceEvents.SatsUpdate(ref GPSSatellites Data)
        {
            OnSatsUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GnssConnectionUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="connectionError"></param>
        void _IGPSInterfaceEvents.GNSSConnectionUpdate(COMError connectionError)
        {
            // Connection errors are raised inline instead of through a private On method; the null
            // check keeps a callback with no subscribers from throwing.
            if (GnssConnectionUpdate != null)
            {
                GnssConnectionUpdate(connectionError);
            }
        }

        /// <summary>
        /// Handle the GnssDataLoggingInfoUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.GPSDataLoggingInfoUpdate(ref GPSDataLoggingInfo Data)
        {
            OnGpsDataLoggingInfoUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GnssDataLoggingFileStreamUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.GPSDataLoggingFileStream(ref FileDownload Data)
        {
            OnGnssDataLoggingFileStreamUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GPSSessionDataReceiverFileListUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.GPSReceiverFileListUpdate(ref GPSReceiverFileList Data)
        {
            OnGpsReceiverFileListUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GnssSessionListUpdate event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="Data"></param>
        void _IGPSInterfaceEvents.GPSSessionListUpdate(ref GPSSessionList Data)
        {
            OnGpsSessionListUpdate(ref Data);
        }

        /// <summary>
        /// Handle the GnssNtripByteCountEvent event as defined it in the
        /// _IGPSInterfaceEvents 
        /// </summary>
        /// <param name="byteCount"></param>
        void _IGPSInterfaceEvents.NtripByteCount(int byteCount)
        {
            OnNtripByteCount(byteCount);
        }

        private void OnTiltUpdate(ref GPSTiltData tiltData)
        {
            // Events are raised on the thread the receiver calls back on; subscribers that touch
            // UI or shared state must marshal or lock themselves.
            if (GnssTiltUpdate != null)
            {
                // The data is passed on by reference, so a subscriber that changes it changes what
                // later subscribers see.
                GnssTiltUpdate(ref tiltData);
            }
        }

        private void OnNtripError(NTRIPErrorCode errorcode)
        {
            // Each On method checks for subscribers first; with none, the receiver event is
            // dropped without error.
            if (NtripError != null)
            {
                NtripError(errorcode);
            }
        }

        private void OnBatteryUpdate(ref GPSBatteryData data)
        {
            if (GnssBatteryUpdate != null)
            {
                GnssBatteryUpdate(ref data);
            }
        }

        private void OnDataUpdate(ref GPSUpdate data)
        {
            if (GnssDataUpdate != null)
            {
                GnssDataUpdate(ref data);
            }
        }

        private void OnDatumRTCMGridResidualsUpdate(ref DatumRTCMGridResiduals data)
        {
            if (GnssDatumRTCMGridResidualsUpdate != null)
            {
                GnssDatumRTCMGridResidualsUpdate(ref data);
            }
        }

        private void OnDatumRTCMParametersUpdate(ref DatumRTCMParameters data)
        {
            if (GnssDatumRTCMParametersUpdate != null)
            {
                GnssDatumRTCMParametersUpdate(ref data);
            }
        }

        private void OnModemResponse(ref string data)
        {
            if (GnssModemResponse != null)
            {
                // The modem response string is passed by reference, so a subscriber may replace it
                // for subscribers after it.
                GnssModemResponse(ref data);
            }
        }

        private  void OnPacket(int driverNumber)
        {
            if (GnssPacket !=null)
            {
                GnssPacket(driverNumber);
            }
        }

        private void OnRefStationUpdate(ref GPSRefStation data)
        {
            if (GnssRefStationUpdate != null)
            {
                GnssRefStationUpdate(ref data);
            }
        }

        private void OnSatsUpdate(ref GPSSatellites data)
        {
            if (GnssSatsUpdate != null)
            {
                GnssSatsUpdate(ref data);
            }
        }

        private void OnGpsDataLoggingInfoUpdate(ref GPSDataLoggingInfo data)
        {
            if (GnssDataLoggingInfoUpdate != null)
            {
                GnssDataLoggingInfoUpdate(ref data);
            }
        }

        private void OnGpsReceiverFileListUpdate(ref GPSReceiverFileList data)
        {
            if (GnssReceiverFileListUpdate != null)
            {
                GnssReceiverFileListUpdate(ref data);
            }
        }

        private void OnGpsSessionListUpdate(ref GPSSessionList data)
        {
            if (GnssSessionListUpdate != null)
            {
                GnssSessionListUpdate(ref data);
            }
        }

        private void OnGnssDataLoggingFileStreamUpdate(ref FileDownload data)
        {
            if (GnssDataLoggingFileStreamUpdate != null)
            {
                GnssDataLoggingFileStreamUpdate(ref data);
            }
        }

        private void OnNtripByteCount(int byteCount)
        {
            if (NtripByteCount != null)
            {
                NtripByteCount(byteCount);
            }
        }
                #endregion
    }
}
