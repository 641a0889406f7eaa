/*
 * Defines the settings objects for GNSS RTK correction sources, link parameters, RTCM datum data,
 * radio channels and RTK features. Each class reports a fixed Type enum value that tells callers
 * which kind of object they hold. Most classes are plain property bags with no checks on what is
 * stored. Where a value must come from the device or another service (tectonic plates, Bluetooth
 * devices, radio channel scans), the class keeps a delegate given to its constructor and calls it
 * on demand. The matching Begin/End methods run that same synchronous call through AsyncHelper.
 * Constructors set the few defaults: port 1, epoch CurrentEpoch, format RTCM30.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk {
    /// <summary>
    /// Settings for an RTX correction source received by satellite. Both constructor inputs are
    /// stored by reference without null checks or copying, and later members read them directly.
    /// </summary>
    public class CorrectionDataSourceRtxSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceRtxSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource {
        /// <summary>
        /// Called once for every GetTectonicPlates call. It is readonly, so the lookup chosen at
        /// construction cannot be replaced later.
        /// </summary>
        private readonly System.Func<Brimeto.Brasatec.Interfaces.Gnss.Coordinates, System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlateInfo>> _loadTectonicPlateListDelegate;
        /// <summary>
        /// Returned as is by ListSupportedITRFEpochs. A lazily built sequence passed in here is
        /// enumerated again by each consumer rather than materialised once.
        /// </summary>
        private System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch> _itrf2008Epochs;
        private Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch _epoch;
        /// <summary>
        /// Always RTXViaSatellite, whatever the other settings hold.
        /// </summary>
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType.RTXViaSatellite;
            }
        }
        public CorrectionDataSourceRtxSettings(System.Func<Brimeto.Brasatec.Interfaces.Gnss.Coordinates, System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlateInfo>> loadTectonicPlateListDelegate, System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch> itrf2008Epochs) {
            this._loadTectonicPlateListDelegate = loadTectonicPlateListDelegate;
            this._itrf2008Epochs = itrf2008Epochs;
            // A new instance starts at ITRF2008Epoch.CurrentEpoch, whatever itrf2008Epochs contains.
            // The Epoch setter does not check the value against ListSupportedITRFEpochs either.
            this._epoch = Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch.CurrentEpoch;
        }
        /// <summary>
        /// Starts at the default value of TectonicPlate. No check ties the stored value to any
        /// entry returned by GetTectonicPlates.
        /// </summary>
        public virtual Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlate TectonicPlate {
            get;
            set;
        }
        /// <summary>
        /// Invokes the delegate again on every call with the given coordinates, and nothing is
        /// cached. Any exception from the delegate reaches the caller unchanged.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlateInfo> GetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates) {
            return this._loadTectonicPlateListDelegate.Invoke(coordinates);
        }
        public System.IAsyncResult BeginGetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, System.AsyncCallback callback, object state) {
            // Passes the synchronous GetTectonicPlates as a method group to
            // AsyncHelper.BeginMethod, together with the coordinates, callback and state. The
            // result is collected through EndGetTectonicPlates.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.BeginMethod(GetTectonicPlates, coordinates, callback, state);
        }
        public System.IAsyncResult BeginGetTectonicPlates(Brimeto.Brasatec.Interfaces.Gnss.Coordinates coordinates, System.AsyncCallback callback) {
            // Overload without caller state: forwards null as the state object.
            return BeginGetTectonicPlates(coordinates, callback, null);
        }
        public System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlateInfo> EndGetTectonicPlates(System.IAsyncResult asyncResult) {
            // Expects the IAsyncResult returned by BeginGetTectonicPlates. The type argument
            // matches the return type of GetTectonicPlates, so the result comes back with the same
            // type as the synchronous call.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.EndMethod<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.TectonicPlateInfo>>(asyncResult);
        }
        public virtual System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch> ListSupportedITRFEpochs() {
            return this._itrf2008Epochs;
        }
        /// <summary>
        /// Field-backed and virtual, so a subclass can override it to add checks or side effects on
        /// read or write.
        /// </summary>
        public virtual Brimeto.Brasatec.Interfaces.Gnss.Rtk.ITRF2008Epoch Epoch {
            get {
                return this._epoch;
            }
            set {
                this._epoch = value;
            }
        }
    }
    /// <summary>
    /// An SBAS source carries no settings of its own. Only its Type, Sbas, sets it apart.
    /// </summary>
    public class CorrectionDataSourceSBASSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceSBASSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType.Sbas;
            }
        }
    }
    /// <summary>
    /// Holds the fields of an RTCM grid residuals message. Every value is stored exactly as set,
    /// with no range or unit checks and no link between the offset sequences and the grid origin or
    /// spacing. Numbers start at zero and the three sequences start null.
    /// </summary>
    public class DatumRtcmGridResiduals : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IDatumRtcmGridResiduals {
        public int MessageNumber {
            get;
            set;
        }
        public int SystemIDNumber {
            get;
            set;
        }
        public int HorizontalShiftIndicator {
            get;
            set;
        }
        public int VerticalShiftIndicator {
            get;
            set;
        }
        public double GridAreaLatOrigin {
            get;
            set;
        }
        public double GridAreaLongOrigin {
            get;
            set;
        }
        public double GridAreaLatSpacing {
            get;
            set;
        }
        public double GridAreaLongSpacing {
            get;
            set;
        }
        public double MeanLatOffset {
            get;
            set;
        }
        public double MeanLongOffset {
            get;
            set;
        }
        public double MeanAltOffset {
            get;
            set;
        }
        /// <summary>
        /// Held by reference. A sequence changed by its owner after assignment is seen here too.
        /// </summary>
        public System.Collections.Generic.IEnumerable<double> LatOffsets {
            get;
            set;
        }
        public System.Collections.Generic.IEnumerable<double> LongOffsets {
            get;
            set;
        }
        public System.Collections.Generic.IEnumerable<double> AltOffsets {
            get;
            set;
        }
        public int HorizontalInterpolationMethod {
            get;
            set;
        }
        public int VerticalInterpolationMethod {
            get;
            set;
        }
        public int HorizontalGridQualityIndicator {
            get;
            set;
        }
        public int VerticalGridQualityIndicator {
            get;
            set;
        }
        /// <summary>
        /// A plain integer with no conversion to or from a calendar date.
        /// </summary>
        public int ModifiedJulianDate {
            get;
            set;
        }
    }
    /// <summary>
    /// Holds RTCM datum transformation values as a property bag. Strings start null, numbers zero
    /// and enums their zero value. Nothing checks that names, counters or keys agree with one
    /// another.
    /// </summary>
    public class DatumRtcmParameters : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IDatumRtcmParameters {
        public int MessageNumber {
            get;
            set;
        }
        /// <summary>
        /// An independent integer. Setting SourceName does not update it, and the same is true of
        /// TargetNameCounter and TargetName.
        /// </summary>
        public int SourceNameCounter {
            get;
            set;
        }
        public string SourceName {
            get;
            set;
        }
        public string SourceKey {
            get;
            set;
        }
        public int TargetNameCounter {
            get;
            set;
        }
        public string TargetName {
            get;
            set;
        }
        public string TargetKey {
            get;
            set;
        }
        public int SystemIDNumber {
            get;
            set;
        }
        public int InvolvedTransformationMessages {
            get;
            set;
        }
        public int PlateNumber {
            get;
            set;
        }
        /// <summary>
        /// Starts at the zero value of RtcmDatumCalculationType until set, and so does
        /// HeightIndicator of its own enum.
        /// </summary>
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtcmDatumCalculationType ComputationIndicator {
            get;
            set;
        }
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtcmHeightIndicationType HeightIndicator {
            get;
            set;
        }
        public double ValidAreaLatOrigin {
            get;
            set;
        }
        public double ValidAreaLongOrigin {
            get;
            set;
        }
        public double ValidAreaLatExtents {
            get;
            set;
        }
        public double ValidAreaLongExtents {
            get;
            set;
        }
        public double DX {
            get;
            set;
        }
        public double DY {
            get;
            set;
        }
        public double DZ {
            get;
            set;
        }
        public double RX {
            get;
            set;
        }
        public double RY {
            get;
            set;
        }
        public double RZ {
            get;
            set;
        }
        public double SF {
            get;
            set;
        }
        public double MoloBadekasX {
            get;
            set;
        }
        public double MoloBadekasY {
            get;
            set;
        }
        public double MoloBadekasZ {
            get;
            set;
        }
        public double SourceSemiMajorAxis {
            get;
            set;
        }
        public double SourceSemiMinorAxis {
            get;
            set;
        }
        public double TargetSemiMajorAxis {
            get;
            set;
        }
        public double TargetSemiMinorAxis {
            get;
            set;
        }
        public int Horz7PQualityIndicator {
            get;
            set;
        }
        public int Vert7PQualityIndicator {
            get;
            set;
        }
    }
    /// <summary>
    /// Bluetooth modem link. The device list comes from the delegate given at construction, while
    /// address and PINs are plain strings that start null.
    /// </summary>
    public class LinkParameterBluetoothModemSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterBluetoothModemSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        private readonly System.Func<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IBluetoothDevice>> _loadBluetoothDevicesDelegate;
        public LinkParameterBluetoothModemSettings(System.Func<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IBluetoothDevice>> loadBluetoothDevicesDelegate) {
            this._loadBluetoothDevicesDelegate = loadBluetoothDevicesDelegate;
        }
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.BluetoothModem;
            }
        }
        /// <summary>
        /// Invokes the delegate on each call and wraps the result in a new
        /// BluetoothDeviceListContainer. No list is kept between calls, and exceptions from the
        /// delegate reach the caller.
        /// </summary>
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer LoadBluetoothDevices() {
            return new Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer(this._loadBluetoothDevicesDelegate.Invoke());
        }
        public virtual System.IAsyncResult BeginLoadBluetoothDevices(System.AsyncCallback callback, object state) {
            // Runs LoadBluetoothDevices through AsyncHelper.BeginMethod. The method is virtual, so
            // a subclass may replace the asynchronous path.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.BeginMethod(LoadBluetoothDevices, callback, state);
        }
        public virtual System.IAsyncResult BeginLoadBluetoothDevices(System.AsyncCallback callback) {
            return BeginLoadBluetoothDevices(callback, null);
        }
        public virtual Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer EndLoadBluetoothDevices(System.IAsyncResult asyncResult) {
            // The type argument matches the return type of LoadBluetoothDevices. Pass the
            // IAsyncResult from BeginLoadBluetoothDevices.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.EndMethod<Brimeto.Brasatec.Interfaces.Gnss.Rtk.BluetoothDeviceListContainer>(asyncResult);
        }
        public string BluetoothAddress {
            get;
            set;
        }
        public string BluetoothPin {
            get;
            set;
        }
        public string ModemPin {
            get;
            set;
        }
    }
    /// <summary>
    /// Internet link over the controller. The caller assigns the TCP communicator after
    /// construction. Until then IsReconnectSupported is false.
    /// </summary>
    public class LinkParameterControllerInternetSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterControllerInternetSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.ControllerInternet;
            }
        }
        /// <summary>
        /// Starts null, and ReconnectLink depends on it being set.
        /// </summary>
        public virtual Brimeto.Brasatec.Connection.ITCPCommunicator Communicator {
            get;
            set;
        }
        public virtual bool UseSSL {
            get;
            set;
        }
        /// <summary>
        /// A reconnect needs the communicator the link runs over.
        /// </summary>
        public virtual bool IsReconnectSupported {
            get {
                return this.Communicator != null;
            }
        }
        /// <summary>
        /// Closes the communicator's connection and opens it again.
        /// </summary>
        public virtual void ReconnectLink() {
            // Disconnect runs before Connect. A null Communicator throws NullReferenceException
            // here, so callers check IsReconnectSupported first.
            this.Communicator.Disconnect();
            this.Communicator.Connect();
        }
        public virtual System.IAsyncResult BeginReconnectLink(System.AsyncCallback callback, object state) {
            // Runs ReconnectLink through AsyncHelper. The same requirement for a non-null
            // Communicator applies.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.BeginMethod(ReconnectLink, callback, state);
        }
        public virtual System.IAsyncResult BeginReconnectLink(System.AsyncCallback callback) {
            return BeginReconnectLink(callback, null);
        }
        public virtual void EndReconnectLink(System.IAsyncResult asyncResult) {
            // Non-generic EndMethod, because ReconnectLink returns nothing.
            Brimeto.Brasatec.DriverCommon.AsyncHelper.EndMethod(asyncResult);
        }
        public virtual event System.EventHandler<System.EventArgs> ConnectionLost;
    }
    /// <summary>
    /// Modem link through the controller. The constructor sets Port to 1, and Pin starts null.
    /// </summary>
    public class LinkParameterControllerModemSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterControllerModemSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public LinkParameterControllerModemSettings() {
            this.Port = 1;
        }
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.ControllerModem;
            }
        }
        public int Port {
            get;
            set;
        }
        public string Pin {
            get;
            set;
        }
    }
    /// <summary>
    /// Base class for radio links. Subclasses supply Type and ScanForChannels, while the base class
    /// provides ChannelId and the Begin/End scan pair.
    /// </summary>
    public abstract class LinkParameterRadioSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public abstract Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get;
        }
        /// <summary>
        /// Starts at 0. No check ties it to an Id returned by a scan.
        /// </summary>
        public virtual int ChannelId {
            get;
            set;
        }
        public abstract System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> ScanForChannels();
        /// <summary>
        /// Overload without caller state: forwards null as the state object.
        /// </summary>
        public System.IAsyncResult BeginScanForChannels(System.AsyncCallback asyncCallback) {
            return BeginScanForChannels(asyncCallback, null);
        }
        public System.IAsyncResult BeginScanForChannels(System.AsyncCallback asyncCallback, object state) {
            // The method group binds to the virtual ScanForChannels, so the subclass override runs
            // under AsyncHelper.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.BeginMethod(ScanForChannels, asyncCallback, state);
        }
        public System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> EndScanForChannels(System.IAsyncResult asyncResult) {
            // The type argument matches the return type of ScanForChannels. Pass the IAsyncResult
            // from BeginScanForChannels.
            return Brimeto.Brasatec.DriverCommon.AsyncHelper.EndMethod<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel>>(asyncResult);
        }
    }
    /// <summary>
    /// External radio link. It holds the serial port parameters and hands them to the scan
    /// delegate.
    /// </summary>
    public class LinkParameterExternalRadioSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterExternalRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        private readonly System.Func<int, int, int, int, Brimeto.Brasatec.Interfaces.Parity, System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel>> _radioScanDelegate;
        private int _port;
        public override Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.ExternalRadio;
            }
        }
        public virtual int Port {
            get {
                return this._port;
            }
            set {
                this._port = value;
            }
        }
        public virtual int BaudRate {
            get;
            set;
        }
        public virtual int DataBits {
            get;
            set;
        }
        public virtual int StopBits {
            get;
            set;
        }
        public virtual Brimeto.Brasatec.Interfaces.Parity Parity {
            get;
            set;
        }
        public LinkParameterExternalRadioSettings(System.Func<int, int, int, int, Brimeto.Brasatec.Interfaces.Parity, System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel>> radioScanDelegate) {
            // Port starts at 1. BaudRate, DataBits and StopBits stay 0, and Parity stays at its
            // default, until set. Set them before scanning, because the delegate receives them as
            // they are.
            this._port = 1;
            this._radioScanDelegate = radioScanDelegate;
        }
        public override System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> ScanForChannels() {
            // Reads the properties at call time and passes them in the delegate's order: port,
            // baud rate, data bits, stop bits, parity. For example, Port 2, BaudRate 38400,
            // DataBits 8 and StopBits 1 call the delegate with (2, 38400, 8, 1, Parity). Because
            // the properties are virtual, subclass overrides supply these values.
            return this._radioScanDelegate.Invoke(Port, BaudRate, DataBits, StopBits, Parity);
        }
    }
    /// <summary>
    /// An RTX satellite link has no settings beyond its Type.
    /// </summary>
    public class LinkParameterRTXSatelliteSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRTXSatelliteSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.RTXSatellite;
            }
        }
    }
    /// <summary>
    /// Internal modem link. The only setting is a Pin, which starts null.
    /// </summary>
    public class LinkParameterInternalModemSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterInternalModemSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.InternalModem;
            }
        }
        public virtual string Pin {
            get;
            set;
        }
    }
    /// <summary>
    /// Internal internet link. Pin, APN, User and Password are plain strings that start null, and
    /// nothing checks them.
    /// </summary>
    public class LinkParameterInternalInternetSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterInternalInternetSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public virtual string Pin {
            get;
            set;
        }
        public virtual string APN {
            get;
            set;
        }
        public virtual string User {
            get;
            set;
        }
        public virtual string Password {
            get;
            set;
        }
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.InternalInternet;
            }
        }
    }
    /// <summary>
    /// Correction source using the internal GSM link. It overrides Type, the list of supported
    /// formats and the data format, which is stored in its own field.
    /// </summary>
    public class CorrectionDataSourceGSMInternalSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.CorrectionDataSourceGSMBaseSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceGSMInternalSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceGSMBaseSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSourceAdvanced, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ICorrectionDataSource {
        private Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat _dataFormat;
        public CorrectionDataSourceGSMInternalSettings() {
            // The default format is RTCM30, the first entry of ListSupportedCorrectionDataFormats.
            this._dataFormat = Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat.RTCM30;
        }
        public override Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataSourceType.GSMInternal;
            }
        }
        /// <summary>
        /// This is an iterator, so a new sequence is built on each enumeration. The order is
        /// RTCM30, RTCM31, then RTCM32.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat> ListSupportedCorrectionDataFormats() {
            yield return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat.RTCM30;
            yield return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat.RTCM31;
            yield return Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat.RTCM32;
        }
        /// <summary>
        /// The setter stores any CorrectionDataFormat without checking it against
        /// ListSupportedCorrectionDataFormats.
        /// </summary>
        public override Brimeto.Brasatec.Interfaces.Gnss.Rtk.CorrectionDataFormat DataFormat {
            get {
                return this._dataFormat;
            }
            set {
                this._dataFormat = value;
            }
        }
    }
    /// <summary>
    /// Internal radio link. The scan takes no arguments, so the only setting is ChannelId,
    /// inherited from the base class.
    /// </summary>
    public class LinkParameterInternalRadioSettings : Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Rtk.LinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterInternalRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterRadioSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        private readonly System.Func<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel>> _radioScanDelegate;
        public LinkParameterInternalRadioSettings(System.Func<System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel>> radioScanDelegate) {
            this._radioScanDelegate = radioScanDelegate;
        }
        public override Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.InternalRadio;
            }
        }
        public override System.Collections.Generic.IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel> ScanForChannels() {
            // Invokes the delegate on each scan. Results are not kept, and exceptions reach the
            // caller.
            return _radioScanDelegate.Invoke();
        }
    }
    /// <summary>
    /// An SBAS satellite link has no settings. Its Type is LinkParameterType.Satellite.
    /// </summary>
    public class LinkParameterSBASSatelliteSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameterSBASSatelliteSettings, Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType.Satellite;
            }
        }
    }
    /// <summary>
    /// One radio channel as a scan reports it. Id and Frequency are fixed after construction
    /// because their setters are private. InUse stays public and can be changed by anyone holding
    /// the object.
    /// </summary>
    public class RadioChannel : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRadioChannel {
        public RadioChannel(int id, double frequency, bool inUse) {
            this.Id = id;
            this.Frequency = frequency;
            this.InUse = inUse;
        }
        public int Id {
            get;
            private set;
        }
        public double Frequency {
            get;
            private set;
        }
        public bool InUse {
            get;
            set;
        }
        public override string ToString() {
            // Formats with the current culture. For example, Id 3 and Frequency 450.125 give "No.
            // 3 / 450.125 Mhz", and in cultures that use a decimal comma the frequency shows a
            // comma.
            return string.Format("No. {0} / {1} Mhz", Id, Frequency);
        }
    }
    /// <summary>
    /// The SBAS feature carries no settings beyond its Type.
    /// </summary>
    public class RtkFeatureSBAS : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeatureSBAS, Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType.Sbas;
            }
        }
    }
    /// <summary>
    /// Identifies the feature by Type; UserId holds the user identifier.
    /// </summary>
    public class RtkFeatureUserIdentification : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeatureUserIdentification, Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType.UserIdentification;
            }
        }
        /// <summary>
        /// Starts null, and any string is stored without checks.
        /// </summary>
        public virtual string UserId {
            get;
            set;
        }
    }
    /// <summary>
    /// The XFill feature carries no settings beyond its Type.
    /// </summary>
    public class RtkFeatureXFill : Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeatureXFill, Brimeto.Brasatec.Interfaces.Gnss.Rtk.IRtkFeature {
        public Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType Type {
            get {
                return Brimeto.Brasatec.Interfaces.Gnss.Rtk.RtkFeatureType.XFill;
            }
        }
    }
}
