// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// RTK, RTX and the correction links of the simulated receiver. A base (StartRTKBase) goes on
    /// air under its station id for every receiver of the process and reports itself as reference
    /// station; a rover (StartRTKRover) has corrections while a base with its station id (or any,
    /// for -1) is on air or a network link delivers them (a dialled GSM modem or an NTRIP stream),
    /// and then reports RTK fixed positions at 1 cm per unit of DOP; after Uninitialize it reports
    /// float for three epochs before it fixes again. RTX (StartRTX, or ConfigureRTX with the "TGIP"
    /// stream) reports RTX positions in the configured ITRF epoch and plate; StartRTXInitialize
    /// takes the caller's known point as the antenna position. Links report their progress through
    /// the caller's _IProgressReport and stop with Cancelled (0x3EF) when it returns false.
    /// </summary>
    public partial class SimulatedGnssReceiver
    {
        private const int FloatEpochsAfterReset = 3;
        private static readonly Dictionary<short, SimulatedGnssReceiver> BasesOnAir = new Dictionary<short, SimulatedGnssReceiver>();

        private bool _rover, _base;
        private short _stationId;
        private double[] _baseLlh;
        private double _baseAntennaHeight;
        private string _baseName = string.Empty, _baseCode = string.Empty;
        private int _radioChannel;
        private bool _modemLink, _gsmDialled, _gprsConnected, _btModem;
        private string _ntripMount;
        private bool _rtx, _rtxConfigured, _xFill;
        private double _itrfEpoch;
        private int _tectonicPlate;
        private int _initNumber, _floatEpochs;
        private string _userId = string.Empty;
        private double[] _rtxPlatePosition;

        public void StartRTKRover(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, string reserved, RTKFormat DataType, short StationID)
        {
            CheckConnected();
            lock (_lock)
            {
                StopBase();
                _rover = true;
                _stationId = StationID;
                _initNumber++;
            }
        }

        public void StartRTKBase(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, string reserved, double latitude, double longitude, double height, double antennaHeight, RTKFormat DataType, short StationID, string name, string code, bool pending)
        {
            CheckConnected();
            lock (BasesOnAir)
            {
                SimulatedGnssReceiver other;
                if (BasesOnAir.TryGetValue(StationID, out other) && other != this && other._connected)
                {
                    throw StandInError.Make(StandInError.InvalidParameter, "Another base is on air as station " + StationID);
                }

                lock (_lock)
                {
                    StopBase();
                    _rover = false;
                    _base = true;
                    _stationId = StationID;
                    _baseLlh = new[] { latitude, longitude, height };
                    _baseAntennaHeight = antennaHeight;
                    _baseName = name ?? string.Empty;
                    _baseCode = code ?? string.Empty;
                }

                BasesOnAir[StationID] = this;
            }
        }

        public void StopRTK()
        {
            CheckConnected();
            lock (_lock)
            {
                StopBase();
                _rover = false;
            }
        }

        /// <summary>
        /// Sets the base up at a known point: its reference position becomes this one.
        /// </summary>
        public void Initialize(double latitude, double longitude, double height)
        {
            CheckConnected();
            lock (_lock)
            {
                _baseLlh = new[] { latitude, longitude, height };
            }
        }

        /// <summary>
        /// Drops the RTK initialisation: the rover starts over with a float solution.
        /// </summary>
        public void Uninitialize()
        {
            CheckConnected();
            lock (_lock)
            {
                _initNumber++;
                _floatEpochs = FloatEpochsAfterReset;
            }
        }

        public void RadioConfig(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, int channel)
        {
            CheckConnected();
            if (channel < 0 || channel >= RadioChannels.Length)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No radio channel " + channel);
            }

            _radioChannel = channel;
        }

        /// <summary>
        /// The channels of the radio as "id frequency" entries, "+" marking the one in use.
        /// </summary>
        public string RadioScan(int port, int baudRate, int dataBits, int stopBits, GPSParity parity, GPSFlowCtrl flowControl, int directCom, _IProgressReport Callback)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.NORMAL, 50, 100);
            var channels = new List<string>();
            for (int i = 0; i < RadioChannels.Length; i++)
            {
                channels.Add(string.Format(CultureInfo.InvariantCulture, "{0:00} {1:0.000}{2}", i, RadioChannels[i], i == _radioChannel ? "+" : string.Empty));
            }

            return string.Join(",", channels.ToArray());
        }

        private static readonly double[] RadioChannels = { 450.125, 450.250, 450.375, 450.500 };

        public void MakeModemConnection(bool connect)
        {
            CheckConnected();
            _modemLink = connect;
            if (!connect)
            {
                _gsmDialled = false;
            }
        }

        public void GSMInternalDialin(string pin, string init, string dial, string dialInNumber, _IProgressReport Callback)
        {
            CheckConnected();
            Dial(dialInNumber, Callback);
        }

        public void GSMInternalHangup(_IProgressReport Callback)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.MODEMDIALIN, (int)GSM_ModemDialStatus.GSMDialStatus_Hangup);
            _gsmDialled = false;
        }

        public void GSMExternalDialin(string pin, string init, string dial, string dialInNumber, string hangUp, _IProgressReport Callback)
        {
            CheckConnected();
            if (!_modemLink)
            {
                throw StandInError.Make(StandInError.NotConnected, "No modem link is open");
            }

            Dial(dialInNumber, Callback);
        }

        public void GSMExternalHangup(_IProgressReport Callback, string hangUpCommand)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.MODEMDIALIN, (int)GSM_ModemDialStatus.GSMDialStatus_Hangup);
            _gsmDialled = false;
        }

        public void GPRSConnect(string PIN, string APN, string GPRSUserName, string GPRSPassword, string DNS, _IProgressReport Callback)
        {
            CheckConnected();
            if (string.IsNullOrEmpty(APN))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No APN");
            }

            Report(Callback, ProgressReportTypes.PROGRESSREPORT_NTRIP,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ReceivingGSMRegStatus,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ReceivingGPRSRegStatus,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_QueryingIPAddress);
            _gprsConnected = true;
        }

        public void GPRSDisconnect(_IProgressReport Callback)
        {
            CheckConnected();
            _gprsConnected = false;
            _ntripMount = null;
        }

        public string GPRSNtripSourceTable(string CasterURL, _IProgressReport Callback)
        {
            CheckConnected();
            if (!_gprsConnected)
            {
                throw StandInError.Make(StandInError.NotConnected, "GPRS is not connected");
            }

            return SourceTable(CasterURL);
        }

        public void GPRSStartNtripStream(string CasterURL, string Credentials, string MountPoint, _IProgressReport Callback)
        {
            CheckConnected();
            if (!_gprsConnected)
            {
                throw StandInError.Make(StandInError.NotConnected, "GPRS is not connected");
            }

            Report(Callback, ProgressReportTypes.PROGRESSREPORT_NTRIP,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingToServer,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingCredentials,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_ConnectingMountPoint,
                (int)GSM_GPRSNtrip_StartStatus.GSM_GPRS_NTRIP_Start_Connected);
            _ntripMount = MountPoint;
        }

        public void GPRSStopNtripStream()
        {
            CheckConnected();
            _ntripMount = null;
        }

        public string InternetNtripSourceTable(string CasterURL, string ProxyServerURL)
        {
            CheckConnected();
            return SourceTable(CasterURL);
        }

        public void InternetConnectNtrip(string MountPoint, string Network, string Caster, string Password, string ProxyServer)
        {
            CheckConnected();
            if (string.IsNullOrEmpty(MountPoint))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No mount point");
            }

            _ntripMount = MountPoint;
        }

        public void InternetDisconnectNtrip()
        {
            CheckConnected();
            _ntripMount = null;
        }

        public void SetUserPositionForGGA(double latitude, double longitude, double height)
        {
            CheckConnected();
        }

        public void UseRoverPositionForGGA()
        {
            CheckConnected();
        }

        public void SetUserIdentificationCode(string UserID)
        {
            CheckConnected();
            _userId = UserID ?? string.Empty;
        }

        public void StartRTX(bool xFill, double itrfEpoch, int tectonicPlate)
        {
            CheckConnected();
            lock (_lock)
            {
                if (xFill)
                {
                    _xFill = true;
                    return;
                }

                _rtx = true;
                _itrfEpoch = itrfEpoch;
                _tectonicPlate = tectonicPlate;
            }
        }

        public void StopRTX()
        {
            CheckConnected();
            lock (_lock)
            {
                _rtx = _rtxConfigured = _xFill = false;
            }
        }

        public void ConfigureRTX(double itrfEpoch, int tectonicPlate)
        {
            CheckConnected();
            lock (_lock)
            {
                _rtxConfigured = true;
                _itrfEpoch = itrfEpoch;
                _tectonicPlate = tectonicPlate;
            }
        }

        /// <summary>
        /// RTX quick start: the antenna stands on the caller's known point.
        /// </summary>
        public void StartRTXInitialize(double latitude, double longitude, double heigth)
        {
            CheckConnected();
            lock (_lock)
            {
                if (!RtxRunning())
                {
                    throw StandInError.Make(StandInError.NotSupported, "RTX is not running");
                }

                _latitude = latitude;
                _longitude = longitude;
                _height = heigth;
            }
        }

        public void CompleteRTXInitialize()
        {
            CheckConnected();
        }

        public void GetRTXPlates(double latitude, double longitude, double height)
        {
            CheckConnected();
            _rtxPlatePosition = new[] { latitude, longitude, height };
        }

        /// <summary>
        /// Entry 0 is the plate the position lies on (Eurasia east of 30° W, North America west of
        /// it); the other entries name no plate.
        /// </summary>
        public void GetRTXNeighborPlate(int indx, out bool inside, out int plate, out double distance)
        {
            CheckConnected();
            if (_rtxPlatePosition == null)
            {
                throw StandInError.Make(StandInError.InvalidParameter, "GetRTXPlates was not called");
            }

            inside = indx == 0;
            plate = indx == 0 ? (_rtxPlatePosition[1] < -30 ? 0x22 : 0x12) : 0;
            distance = indx == 0 ? 0.0 : double.NaN;
        }

        private bool RtxRunning()
        {
            return _rtx || (_rtxConfigured && _ntripMount == "TGIP");
        }

        private void StopBase()
        {
            if (!_base)
            {
                return;
            }

            _base = false;
            lock (BasesOnAir)
            {
                SimulatedGnssReceiver holder;
                if (BasesOnAir.TryGetValue(_stationId, out holder) && holder == this)
                {
                    BasesOnAir.Remove(_stationId);
                }
            }
        }

        private void Dial(string number, _IProgressReport callback)
        {
            if (string.IsNullOrEmpty(number))
            {
                throw StandInError.Make(StandInError.InvalidParameter, "No number to dial");
            }

            Report(callback, ProgressReportTypes.MODEMDIALIN,
                (int)GSM_ModemDialStatus.GSMDialStatus_Initing,
                (int)GSM_ModemDialStatus.GSMDialStatus_Dialing,
                (int)GSM_ModemDialStatus.GSMDialStatus_Connected);
            _gsmDialled = true;
        }

        private static string SourceTable(string caster)
        {
            var table = new StringBuilder();
            foreach (string mount in new[] { "CMRX", "RTCM3", "TGIP" })
            {
                table.Append("STR;").Append(mount).Append(';').Append(caster).Append(';').Append(mount).Append(";1(1);2;GPS+GLO;SIM;CHE;47.05;8.30;1;1;none;none;B;N;9600;\r\n");
            }

            return table.Append("ENDSOURCETABLE\r\n").ToString();
        }

        /// <summary>
        /// Reports the steps of a long call under type; a false answer cancels it.
        /// </summary>
        private static void Report(_IProgressReport callback, ProgressReportTypes type, params int[] steps)
        {
            if (callback == null)
            {
                return;
            }

            callback.OnProgressReportType(type);
            foreach (int step in steps)
            {
                if (!callback.OnProgressReport(step))
                {
                    throw StandInError.Make(StandInError.Cancelled, "Cancelled by the caller");
                }

                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The Bluetooth modems in reach, as "address:name" entries separated by ';'.
        /// </summary>
        public string RxBtScan(_IProgressReport Callback)
        {
            CheckConnected();
            Report(Callback, ProgressReportTypes.NORMAL, 50, 100);
            return "00:1A:7D:DA:71:13:Simulated GSM modem";
        }

        public void RxBtConnect(string address, string pin, _IProgressReport Callback)
        {
            CheckConnected();
            if (address != "00:1A:7D:DA:71:13")
            {
                throw StandInError.Make(StandInError.NotConnected, "No Bluetooth modem at " + address);
            }

            Report(Callback, ProgressReportTypes.NORMAL, 50, 100);
            _btModem = _modemLink = true;
        }

        public void RxBtReconnect()
        {
            CheckConnected();
            _btModem = _modemLink = true;
        }

        public void RxBtDisconnect()
        {
            CheckConnected();
            _btModem = _modemLink = _gsmDialled = false;
        }

        private static SimulatedGnssReceiver BaseFor(short stationId)
        {
            lock (BasesOnAir)
            {
                SimulatedGnssReceiver found;
                if (BasesOnAir.TryGetValue(stationId, out found) && found._connected)
                {
                    return found;
                }

                foreach (SimulatedGnssReceiver any in BasesOnAir.Values)
                {
                    if (stationId < 0 && any._connected)
                    {
                        return any;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// What the corrections make of an epoch's fix, and the reference station the receiver
        /// reports with it. Call under _lock, from Fix.
        /// </summary>
        private void ApplyCorrections(ref GPSUpdate update)
        {
            bool position = update.SolutionType != GPSSolutionType.gsNoPosition;
            SimulatedGnssReceiver station = _base ? this : _rover ? BaseFor(_stationId) : null;
            bool corrected = _rover && (station != null || _gsmDialled || _ntripMount != null);
            update.InitNumber = (short)_initNumber;
            update.xFillReady = _xFill && corrected ? 1 : 0;
            if (_rover)
            {
                update.rtkStatus = corrected ? GnssRTKStatus.GPS_RTKSTATUS_ENGAGED : GnssRTKStatus.GPS_RTKSTATUS_SPP_NOBASEINFO;
            }

            if (position && RtxRunning() && !corrected)
            {
                update.SolutionType = GPSSolutionType.IsRTK;
                update.ItrfEpoch = _itrfEpoch;
                update.TectonicPlate = _tectonicPlate;
                update.HPrecision = update.HDOP * 0.04;
                update.VPrecision = update.VDOP * 0.04;
                update.CorrectionAge = 5;
            }
            else if (position && corrected)
            {
                bool fixing = _floatEpochs > 0;
                if (fixing)
                {
                    _floatEpochs--;
                }

                update.SolutionType = fixing ? GPSSolutionType.gsRTKFloat : GPSSolutionType.gsRTKFixed;
                update.RMS = fixing ? 0.05 : 0.01;
                update.HPrecision = update.HDOP * (fixing ? 0.1 : 0.01);
                update.VPrecision = update.VDOP * (fixing ? 0.1 : 0.01);
                update.CorrectionAge = 1;
            }

            if (station != null && station._baseLlh != null)
            {
                var reference = new GPSRefStation
                {
                    RefStationID = station._stationId,
                    AntennaID = station._antennaType,
                    BaseAntennaHeight = station._baseAntennaHeight,
                    BaseAntennaLLH = (double[])station._baseLlh.Clone(),
                    BaseNameLength = station._baseName.Length,
                    BaseName = Padded(Encoding.ASCII.GetBytes(station._baseName), 32),
                    BaseCodeLength = station._baseCode.Length,
                    BaseCode = Padded(Encoding.ASCII.GetBytes(station._baseCode), 32),
                };
                _pump.Post(0, () => _events.Fire(sink =>
                {
                    GPSRefStation data = reference;
                    sink.RefStationUpdate(ref data);
                }));
            }

            EpochSensors();
            EpochLogging();
        }

        private static byte[] Padded(byte[] bytes, int length)
        {
            var padded = new byte[length];
            Array.Copy(bytes, padded, Math.Min(bytes.Length, length));
            return padded;
        }
    }
}
