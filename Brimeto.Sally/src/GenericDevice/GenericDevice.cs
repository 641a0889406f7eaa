using System;
using System.IO;
using System.ComponentModel;
using Brimeto.Sally;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Sally.GenericDevice
{
	#region ValueType definitions


    [DataAttribute]
    public class OneWireData : DeviceValueType
    {
        /// <summary>
        /// This identifies the type on the stream. It must stay distinct from the other value types
        /// here (10755, 10756).
        /// </summary>
        public const ushort TypeId = 10754;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OneWireData()
        {
            // Every field gets an instance so that Equals and ToBinaryStream run on a default
            // object. pcbRev, pcbaRev and hwInterface take their type's parameterless default
            // rather than "-" or 0.
            partNumber = new TU32(0U);
            serialNumber = new TU32(0U);
            hwRevision = new TStringA("-");
            manufacturingId = new TStringA("-");
            manufacturingDateYear = new TU8(0);
            manufacturingDateMonth = new TU8(0);
            manufacturingDateDay = new TU8(0);
            partName = new TStringA("-");
            flagProductionPart = new TBool();
            flagSparePart = new TBool();
            formatRevision = new TU8(0);
            hwIncrement = new TU8(0);
            pcbRev = new TStringA();
            pcbaRev = new TStringA();
            hwInterface = new TU8();
        }

        /// <summary>
        /// All parameters Constructor
        /// </summary>
        public OneWireData(TU32 partNumber, TU32 serialNumber, TStringA hwRevision, TStringA manufacturingId, TU8 manufacturingDateYear, TU8 manufacturingDateMonth, TU8 manufacturingDateDay, TStringA partName, TBool flagProductionPart, TBool flagSparePart, TU8 formatRevision, TU8 hwIncrement, TStringA pcbRev, TStringA pcbaRev, TU8 hwInterface)
        {
            // Arguments are stored as given, with no null check. A null field later throws in
            // Equals or ToBinaryStream.
            this.partNumber = partNumber;
            this.serialNumber = serialNumber;
            this.hwRevision = hwRevision;
            this.manufacturingId = manufacturingId;
            this.manufacturingDateYear = manufacturingDateYear;
            this.manufacturingDateMonth = manufacturingDateMonth;
            this.manufacturingDateDay = manufacturingDateDay;
            this.partName = partName;
            this.flagProductionPart = flagProductionPart;
            this.flagSparePart = flagSparePart;
            this.formatRevision = formatRevision;
            this.hwIncrement = hwIncrement;
            this.pcbRev = pcbRev;
            this.pcbaRev = pcbaRev;
            this.hwInterface = hwInterface;
        }

        #region Fields
        private TU32 partNumber;
        private TU32 serialNumber;
        private TStringA hwRevision;
        private TStringA manufacturingId;
        private TU8 manufacturingDateYear;
        private TU8 manufacturingDateMonth;
        private TU8 manufacturingDateDay;
        private TStringA partName;
        private TBool flagProductionPart;
        private TBool flagSparePart;
        private TU8 formatRevision;
        private TU8 hwIncrement;
        private TStringA pcbRev;
        private TStringA pcbaRev;
        private TU8 hwInterface;
        #endregion

        #region Properties
        /// <summary>
        /// Part Number, mask_release_nr converted to ASCII, example: '31110120'
        /// </summary>
        public TU32 PartNumber
        {
            get { return partNumber; }
            set { partNumber = value; }
        }
        public TU32 SerialNumber
        {
            get { return serialNumber; }
            set { serialNumber = value; }
        }
        /// <summary>
        /// PCB revision, example: 'A05'
        /// </summary>
        public TStringA HwRevision
        {
            get { return hwRevision; }
            set { hwRevision = value; }
        }
        /// <summary>
        /// ManufacturingId
        /// </summary>
        public TStringA ManufacturingId
        {
            get { return manufacturingId; }
            set { manufacturingId = value; }
        }
        /// <summary>
        /// Part Manufacturing Year, example: '08' for 2008
        /// </summary>
        public TU8 ManufacturingDateYear
        {
            get { return manufacturingDateYear; }
            set { manufacturingDateYear = value; }
        }
        /// <summary>
        /// Part Manufacturing Month, example: '04' for April
        /// </summary>
        public TU8 ManufacturingDateMonth
        {
            get { return manufacturingDateMonth; }
            set { manufacturingDateMonth = value; }
        }
        /// <summary>
        /// Part Manufacturing Day of Month, example: '16' for 16th
        /// </summary>
        public TU8 ManufacturingDateDay
        {
            get { return manufacturingDateDay; }
            set { manufacturingDateDay = value; }
        }
        /// <summary>
        /// Part Name, example 'AGPS-530 DES Board'
        /// </summary>
        public TStringA PartName
        {
            get { return partName; }
            set { partName = value; }
        }
        /// <summary>
        /// Returns true if the part (PCA, PWA) is a production part, otherwise false
        /// </summary>
        public TBool FlagProductionPart
        {
            get { return flagProductionPart; }
            set { flagProductionPart = value; }
        }
        /// <summary>
        /// Returns true if the part (PCA, PWA) is a manufacturing spare part, otherwise false
        /// </summary>
        public TBool FlagSparePart
        {
            get { return flagSparePart; }
            set { flagSparePart = value; }
        }
        /// <summary>
        /// Format Revision, 'A' or 'B'
        /// </summary>
        public TU8 FormatRevision
        {
            get { return formatRevision; }
            set { formatRevision = value; }
        }
        /// <summary>
        /// Hardware Increment, '0' or '1'
        /// </summary>
        public TU8 HwIncrement
        {
            get { return hwIncrement; }
            set { hwIncrement = value; }
        }
        public TStringA PcbRev
        {
            get { return pcbRev; }
            set { pcbRev = value; }
        }
        public TStringA PcbaRev
        {
            get { return pcbaRev; }
            set { pcbaRev = value; }
        }
        /// <summary>
        /// Interface, example '3' for SPI
        /// </summary>
        public TU8 HwInterface
        {
            get { return hwInterface; }
            set { hwInterface = value; }
        }
        #endregion

        #region Construction Methods
		/// <summary>
		/// Get the ValueType Identifier
		/// </summary>
		public override ushort Type_Id
		{
			get
			{
				return TypeId;
			}
		}

		/// <summary>
		/// Returns the hashcode for this ValueType
		/// </summary>
		public override int GetHashCode()
		{
			// A constant keeps the rule that equal instances share a hash code, even though
			// setters can change every field.
			return 0;
		}

		/// <summary>
		/// This method overrides System.Object.Equals() method.
		/// If you need to overload == or !=, it is recommended
		/// to call this method for comparissons.
		/// </summary>
		/// <param name="obj">Other object to compare</param>
		/// <returns>true if both contain the same values, false otherwise</returns>
		public override bool Equals(object obj)
		{
			// Only an exact OneWireData gets the field comparison; subclass instances go to
			// base.Equals. Every field on this side must be non-null, or the first null one
			// throws.
			if (obj == null)
				return false;
            else if (obj.GetType() == typeof(OneWireData))
            {
                var other = (OneWireData)obj;
                if (!partNumber.Equals(other.partNumber))
                    return false;
                if (!serialNumber.Equals(other.serialNumber))
                    return false;
                if (!hwRevision.Equals(other.hwRevision))
                    return false;
                if (!manufacturingId.Equals(other.manufacturingId))
                    return false;
                if (!manufacturingDateYear.Equals(other.manufacturingDateYear))
                    return false;
                if (!manufacturingDateMonth.Equals(other.manufacturingDateMonth))
                    return false;
                if (!manufacturingDateDay.Equals(other.manufacturingDateDay))
                    return false;
                if (!partName.Equals(other.partName))
                    return false;
                if (!flagProductionPart.Equals(other.flagProductionPart))
                    return false;
                if (!flagSparePart.Equals(other.flagSparePart))
                    return false;
                if (!formatRevision.Equals(other.formatRevision))
                    return false;
                if (!hwIncrement.Equals(other.hwIncrement))
                    return false;
                if (!pcbRev.Equals(other.pcbRev))
                    return false;
                if (!pcbaRev.Equals(other.pcbaRev))
                    return false;
                if (!hwInterface.Equals(other.hwInterface))
                    return false;
                return true;
            }
            else
				return base.Equals(obj);
		}

		/// <summary>
		/// Equals operator
		/// </summary>
		public static bool operator ==(OneWireData a, OneWireData b)
		{
			// If both are null, or both are same instance, return true.
            if ((object)a == null && (object)b == null)
				return true;

			// If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
				return false;

			// Return true if the fields match:
			return a.Equals(b);
		}
		/// <summary>
		/// Not Equals operator
		/// </summary>
		public static bool operator !=(OneWireData a, OneWireData b)
		{
			// Built on == so its null handling applies here too.
			return !(a == b);
		}

		#endregion

		#region Serialization Methods
		/// <summary>
		/// Serialize the type to a Binary Stream
		/// </summary>
		/// <param name="writer">Binary stream to serialize to</param>
        public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
                // This write order is the wire format. ParseBinaryStream reads these fifteen
                // fields in exactly this sequence, with no tags or lengths between them.
                // Reordering, adding or removing a field here needs the same change there, or
                // every later field is read from the wrong bytes.
                partNumber.ToBinaryStream(writer);
                serialNumber.ToBinaryStream(writer);
                hwRevision.ToBinaryStream(writer);
                manufacturingId.ToBinaryStream(writer);
                manufacturingDateYear.ToBinaryStream(writer);
                manufacturingDateMonth.ToBinaryStream(writer);
                manufacturingDateDay.ToBinaryStream(writer);
                partName.ToBinaryStream(writer);
                flagProductionPart.ToBinaryStream(writer);
                flagSparePart.ToBinaryStream(writer);
                formatRevision.ToBinaryStream(writer);
                hwIncrement.ToBinaryStream(writer);
                pcbRev.ToBinaryStream(writer);
                pcbaRev.ToBinaryStream(writer);
                hwInterface.ToBinaryStream(writer);
            }
			catch (System.Exception ex)
			{
				// A bare throw rethrows with the original stack trace.
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary stream to deserialize from</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                // Reads in the same order as ToBinaryStream, field for field. A mismatch shifts
                // every field that follows.
                Globals.UnPack(reader, out partNumber);
                Globals.UnPack(reader, out serialNumber);
                Globals.UnPack(reader, out hwRevision);
                Globals.UnPack(reader, out manufacturingId);
                Globals.UnPack(reader, out manufacturingDateYear);
                Globals.UnPack(reader, out manufacturingDateMonth);
                Globals.UnPack(reader, out manufacturingDateDay);
                Globals.UnPack(reader, out partName);
                Globals.UnPack(reader, out flagProductionPart);
                Globals.UnPack(reader, out flagSparePart);
                Globals.UnPack(reader, out formatRevision);
                Globals.UnPack(reader, out hwIncrement);
                Globals.UnPack(reader, out pcbRev);
                Globals.UnPack(reader, out pcbaRev);
                Globals.UnPack(reader, out hwInterface);
                // This is set only after the last field unpacks, so an object from a partial read
                // is never marked complete.
                Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// The status is set before the rethrow, so a half-filled object stays marked
				// Failed even if the caller catches the exception.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
    }

    [DataAttribute]
    public class HardwareCapabilityIdentifier : DeviceValueType
    {
        /// <summary>
        /// This must stay distinct from 10754 and 10756.
        /// </summary>
        public const ushort TypeId = 10755;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public HardwareCapabilityIdentifier()
        {
            // Both fields are created so a default instance can be compared and serialized.
            capabilityId = new TU16();
            oneWireAddress = new OneWireAddress();
        }

        /// <summary>
        /// All parameters Constructor
        /// </summary>
        public HardwareCapabilityIdentifier(TU16 capabilityId, OneWireAddress oneWireAddress)
        {
            this.capabilityId = capabilityId;
            this.oneWireAddress = oneWireAddress;
        }

        #region Fields
        private TU16 capabilityId;
        private OneWireAddress oneWireAddress;
        #endregion

        #region Properties
        public TU16 CapabilityId
        {
            get { return capabilityId; }
            set { capabilityId = value; }
        }
        public OneWireAddress OneWireAddress
        {
            get { return oneWireAddress; }
            set { oneWireAddress = value; }
        }
        #endregion

        #region Construction Methods
		/// <summary>
		/// Get the ValueType Identifier
		/// </summary>
		public override ushort Type_Id
		{
			get
			{
				return TypeId;
			}
		}

		/// <summary>
		/// Returns the hashcode for this ValueType
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// This method overrides System.Object.Equals() method.
		/// If you need to overload == or !=, it is recommended
		/// to call this method for comparissons.
		/// </summary>
		/// <param name="obj">Other object to compare</param>
		/// <returns>true if both contain the same values, false otherwise</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
            else if (obj.GetType() == typeof(HardwareCapabilityIdentifier))
            {
                var other = (HardwareCapabilityIdentifier)obj;
                if (!capabilityId.Equals(other.capabilityId))
                    return false;
                if (!oneWireAddress.Equals(other.oneWireAddress))
                    return false;
                return true;
            }
            else
				return base.Equals(obj);
		}

		/// <summary>
		/// Equals operator
		/// </summary>
		public static bool operator ==(HardwareCapabilityIdentifier a, HardwareCapabilityIdentifier b)
		{
			// If both are null, or both are same instance, return true.
            if ((object)a == null && (object)b == null)
				return true;

			// If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
				return false;

			// Return true if the fields match:
			return a.Equals(b);
		}
		/// <summary>
		/// Not Equals operator
		/// </summary>
		public static bool operator !=(HardwareCapabilityIdentifier a, HardwareCapabilityIdentifier b)
		{
			return !(a == b);
		}

		#endregion

		#region Serialization Methods
		/// <summary>
		/// Serialize the type to a Binary Stream
		/// </summary>
		/// <param name="writer">Binary stream to serialize to</param>
        public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
                // The capability id comes first and the address second, and ParseBinaryStream
                // reads them in that order.
                capabilityId.ToBinaryStream(writer);
                oneWireAddress.ToBinaryStream(writer);
            }
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary stream to deserialize from</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                // Same order as ToBinaryStream.
                Globals.UnPack(reader, out capabilityId);
                Globals.UnPack(reader, out oneWireAddress);
                Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
    }

    [DataAttribute]
    public class CalibratedVariable : DeviceValueType
    {
        /// <summary>
        /// This must stay distinct from 10754 and 10755.
        /// </summary>
        public const ushort TypeId = 10756;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public CalibratedVariable()
        {
            variableId = new TU16();
            calibrationTime = new TSyncTime();
            // An empty list rather than null, so a default instance serializes and compares.
            hardwareCapabilityList = new TArray<HardwareCapabilityIdentifier>();
        }

        /// <summary>
        /// All parameters Constructor
        /// </summary>
        public CalibratedVariable(TU16 variableId, TSyncTime calibrationTime, TArray<HardwareCapabilityIdentifier> hardwareCapabilityList)
        {
            this.variableId = variableId;
            this.calibrationTime = calibrationTime;
            this.hardwareCapabilityList = hardwareCapabilityList;
        }

        #region Fields
        private TU16 variableId;
        private TSyncTime calibrationTime;
        private TArray<HardwareCapabilityIdentifier> hardwareCapabilityList;
        #endregion

        #region Properties
        public TU16 VariableId
        {
            get { return variableId; }
            set { variableId = value; }
        }
        public TSyncTime CalibrationTime
        {
            get { return calibrationTime; }
            set { calibrationTime = value; }
        }
        public HardwareCapabilityIdentifier[] HardwareCapabilityList
        {
            // The getter and setter convert between the array view and the TArray field, which is
            // the form written to the stream.
            get { return (HardwareCapabilityIdentifier[])hardwareCapabilityList; }
            set { hardwareCapabilityList = (TArray<HardwareCapabilityIdentifier>)value; }
        }
        #endregion

        #region Construction Methods
		/// <summary>
		/// Get the ValueType Identifier
		/// </summary>
		public override ushort Type_Id
		{
			get
			{
				return TypeId;
			}
		}

		/// <summary>
		/// Returns the hashcode for this ValueType
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// This method overrides System.Object.Equals() method.
		/// If you need to overload == or !=, it is recommended
		/// to call this method for comparissons.
		/// </summary>
		/// <param name="obj">Other object to compare</param>
		/// <returns>true if both contain the same values, false otherwise</returns>
		public override bool Equals(object obj)
		{
			if (obj == null)
				return false;
            else if (obj.GetType() == typeof(CalibratedVariable))
            {
                var other = (CalibratedVariable)obj;
                if (!variableId.Equals(other.variableId))
                    return false;
                if (!calibrationTime.Equals(other.calibrationTime))
                    return false;
                if (!hardwareCapabilityList.Equals(other.hardwareCapabilityList))
                    return false;
                return true;
            }
            else
				return base.Equals(obj);
		}

		/// <summary>
		/// Equals operator
		/// </summary>
		public static bool operator ==(CalibratedVariable a, CalibratedVariable b)
		{
			// If both are null, or both are same instance, return true.
            if ((object)a == null && (object)b == null)
				return true;

			// If one is null, but not both, return false.
            if ((object)a == null || (object)b == null)
				return false;

			// Return true if the fields match:
			return a.Equals(b);
		}
		/// <summary>
		/// Not Equals operator
		/// </summary>
		public static bool operator !=(CalibratedVariable a, CalibratedVariable b)
		{
			return !(a == b);
		}

		#endregion

		#region Serialization Methods
		/// <summary>
		/// Serialize the type to a Binary Stream
		/// </summary>
		/// <param name="writer">Binary stream to serialize to</param>
        public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
                // The id comes first, then the time, then the list, and ParseBinaryStream reads
                // them in that order.
                variableId.ToBinaryStream(writer);
                calibrationTime.ToBinaryStream(writer);
                hardwareCapabilityList.ToBinaryStream(writer);
            }
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary stream to deserialize from</param>
        public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
                // Same order as ToBinaryStream.
                Globals.UnPack(reader, out variableId);
                Globals.UnPack(reader, out calibrationTime);
                Globals.UnPack(reader, out hardwareCapabilityList);
                Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
    }
	#endregion

	#region Function Definitions
	/// <summary>
	/// OneWireScanBus Request Object
	/// </summary>
	[RequestAttribute]
	public class OneWireScanBus_Request : DeviceRequest<OneWireScanBus_Request>
	{
		/// <summary>
		/// The request and response for OneWireScanBus both use Id 1, which pairs them. Ids 1 to 3
		/// must stay distinct within this service.
		/// </summary>
		public const byte Id = 1;

		public OneWireScanBus_Request()
		{
		}

		#region Properties

		/// <summary>
		/// The DefaultValue attribute matches the constant the getter returns.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				// The response must return the same name string as this request.
				return "OneWireScanBus";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				// All six messages in this service return 0x2A. Change them together or requests
				// and responses end up on different interfaces.
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Serialization methods

		/// <summary>
		/// Serializes the request data for the request packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The scan request carries no payload, so nothing is written.
			try
			{
			}
			catch (System.Exception ex)
			{
              throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// There are no fields to read, so parsing always ends as complete.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
    }

	/// <summary>
	/// OneWireScanBus Response Object
	/// </summary>
	[ResponseAttribute]
	public class OneWireScanBus_Response : DeviceResponse<OneWireScanBus_Response>
	{
        public const byte Id = 1;

		public OneWireScanBus_Response()
		{
            // The default holds an empty array so ToBinaryStream works before a scan result is
            // set.
            addressArray = new TArray<OneWireAddress>();
		}

		/// <summary>
		/// OneWireScanBus_Response
		/// </summary>
		public OneWireScanBus_Response(TArray<OneWireAddress> addressArray)
		{
			this.addressArray = addressArray;
		}

		#region Properties
		public OneWireAddress[] AddressArray
		{
			// This converts the TArray field to a plain array; the setter converts back.
			get { return (OneWireAddress[])addressArray; }
			set { addressArray = (TArray<OneWireAddress>)value; }
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "OneWireScanBus";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Fields Declaration
		private TArray<OneWireAddress> addressArray;
		#endregion

		#region Serialization methods

		/// <summary>
		/// Serializes the response data for the response packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The response payload is the address array alone.
				this.addressArray.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads the one field that ToBinaryStream writes.
				Globals.UnPack(reader, out addressArray);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
	}

	/// <summary>
	/// OneWireReadData Request Object
	/// </summary>
	[RequestAttribute]
	public class OneWireReadData_Request : DeviceRequest<OneWireReadData_Request>
	{
		/// <summary>
		/// Pairs with OneWireReadData_Response through the shared Id 2.
		/// </summary>
		public const byte Id = 2;

		public OneWireReadData_Request()
		{
            // A default address keeps ToBinaryStream from meeting a null field.
            oneWireAddress = new OneWireAddress();
		}

		/// <summary>
		/// OneWireReadData_Request
		/// </summary>
		public OneWireReadData_Request(OneWireAddress oneWireAddress)
		{
			this.oneWireAddress = oneWireAddress;
		}

		#region Properties
		public OneWireAddress OneWireAddress
		{
			get { return oneWireAddress; }
			set { oneWireAddress = value; }
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "OneWireReadData";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Fields Declaration
		private OneWireAddress oneWireAddress;
		#endregion

		#region Serialization methods

		/// <summary>
		/// Serializes the request data for the request packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The request payload is only the address of the chip to read.
				this.oneWireAddress.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
                // Reads the one field that ToBinaryStream writes.
                Globals.UnPack(reader, out oneWireAddress);
                Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
    }

	/// <summary>
	/// OneWireReadData Response Object
	/// </summary>
	[ResponseAttribute]
	public class OneWireReadData_Response : DeviceResponse<OneWireReadData_Response>
	{
        public const byte Id = 2;

		public OneWireReadData_Response()
		{
            // A default OneWireData has every field set, so the response serializes before real
            // data is assigned.
            data = new OneWireData();
		}

		/// <summary>
		/// OneWireReadData_Response
		/// </summary>
		public OneWireReadData_Response(OneWireData data)
		{
			this.data = data;
		}

		#region Properties
		public OneWireData Data
		{
			get { return data; }
			set { data = value; }
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "OneWireReadData";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Fields Declaration
		private OneWireData data;
		#endregion

		#region Serialization methods

		/// <summary>
		/// Serializes the response data for the response packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The OneWireData fields are written inline, in the order that
				// OneWireData.ToBinaryStream defines.
				this.data.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
                // Reads back what ToBinaryStream writes, in OneWireData's field order.
                Globals.UnPack(reader, out data);
                Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
    }

	/// <summary>
	/// GetHeapStatus Request Object
	/// </summary>
	[RequestAttribute]
	public class GetHeapStatus_Request : DeviceRequest<GetHeapStatus_Request>
	{
		/// <summary>
		/// Pairs with GetHeapStatus_Response through the shared Id 3.
		/// </summary>
		public const byte Id = 3;

		public GetHeapStatus_Request()
		{
		}

		#region Properties

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "GetHeapStatus";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Serialization methods

		/// <summary>
		/// Serializes the request data for the request packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			// The heap status request carries no payload.
			try
			{
			}
			catch (System.Exception ex)
			{
              throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// There are no fields to read, so parsing always ends as complete.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
    }

	/// <summary>
	/// GetHeapStatus Response Object
	/// </summary>
	[ResponseAttribute]
	public class GetHeapStatus_Response : DeviceResponse<GetHeapStatus_Response>
	{
        public const byte Id = 3;

		public GetHeapStatus_Response()
		{
            // All six counters are created so a default response serializes.
            heapMemorySize = new TU32();
            allocationCount = new TU32();
            heapListSize = new TU32();
            allocationCountMax = new TU32();
            allocationSize = new TU32();
            allocationSizeMax = new TU32();
		}

		/// <summary>
		/// GetHeapStatus_Response
		/// </summary>
		public GetHeapStatus_Response(TU32 heapMemorySize, TU32 allocationCount, TU32 heapListSize, TU32 allocationCountMax, TU32 allocationSize, TU32 allocationSizeMax)
		{
			this.heapMemorySize = heapMemorySize;
			this.allocationCount = allocationCount;
			this.heapListSize = heapListSize;
			this.allocationCountMax = allocationCountMax;
			this.allocationSize = allocationSize;
			this.allocationSizeMax = allocationSizeMax;
		}

		#region Properties
		public TU32 HeapMemorySize
		{
			get { return heapMemorySize; }
			set { heapMemorySize = value; }
		}
		public TU32 AllocationCount
		{
			get { return allocationCount; }
			set { allocationCount = value; }
		}
		public TU32 HeapListSize
		{
			get { return heapListSize; }
			set { heapListSize = value; }
		}
		public TU32 AllocationCountMax
		{
			get { return allocationCountMax; }
			set { allocationCountMax = value; }
		}
		public TU32 AllocationSize
		{
			get { return allocationSize; }
			set { allocationSize = value; }
		}
		public TU32 AllocationSizeMax
		{
			get { return allocationSizeMax; }
			set { allocationSizeMax = value; }
		}

		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Returns the Function ID
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return Id;
			}
		}

		/// <summary>
		/// Returns the function name 
		/// </summary>
		public override string Func_Name
		{
			get
			{
				return "GetHeapStatus";
			}
		}
		/// <summary>
		/// Returns the interface that the service runs on
		/// </summary>
		public override byte Func_InterfaceId
		{
			get
			{
				return 0x2A;
			}
		}
		/// <summary>
		/// Default Time out before the client side API gives up waiting for a response
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16(0);
			}
		}
		#endregion //Properties

		#region Fields Declaration
		private TU32 heapMemorySize;
		private TU32 allocationCount;
		private TU32 heapListSize;
		private TU32 allocationCountMax;
		private TU32 allocationSize;
		private TU32 allocationSizeMax;
		#endregion

		#region Serialization methods

		/// <summary>
		/// Serializes the response data for the response packet
		/// </summary>
		/// <param name="writer">Binary Write Stream</param>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// The six counters have a fixed order on the stream, and ParseBinaryStream reads
				// them in the same sequence. Swapping any two swaps their values at the reader.
				this.heapMemorySize.ToBinaryStream(writer);
				this.allocationCount.ToBinaryStream(writer);
				this.heapListSize.ToBinaryStream(writer);
				this.allocationCountMax.ToBinaryStream(writer);
				this.allocationSize.ToBinaryStream(writer);
				this.allocationSizeMax.ToBinaryStream(writer);
			}
			catch (System.Exception ex)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize the type from a Binary Stream
		/// </summary>
		/// <param name="reader">Binary Read Stream</param>
		/// <param name="count">Number of bytes that can be read from the stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Same order as ToBinaryStream. Each field is a TU32, so the reader must see all
				// six.
				Globals.UnPack(reader, out heapMemorySize);
				Globals.UnPack(reader, out allocationCount);
				Globals.UnPack(reader, out heapListSize);
				Globals.UnPack(reader, out allocationCountMax);
				Globals.UnPack(reader, out allocationSize);
				Globals.UnPack(reader, out allocationSizeMax);
				// This is reached only when all six counters were read.
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception ex)
			{
				// Marks the response Failed before rethrowing, so a partly filled object is not
				// taken as complete.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion //Serialization methods
	}
	#endregion
}
