/*
 * Defines the request and response messages for the CheckSensorOffset function, which report
 * function id 10 and interface id 36. The request carries an angle axis and two TBool flags.
 * ToBinaryStream writes them as axis, sendRawData, sendFilterData, and ParseBinaryStream reads
 * them back in exactly that order, so a change to one method has to be mirrored in the other. The
 * response has no fields: it writes nothing, and parsing it only marks it complete.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class CheckSensorOffset_Request : DeviceRequest<CheckSensorOffset_Request>
    {
        /// <summary>
        /// Holds the same value that Func_Id returns, but as a separate literal, so changing one
        /// without the other makes them disagree.
        /// </summary>
        public const byte Id = 10;
        
        /// <summary>
        /// The axis starts at none and both flags get default-constructed TBool values, so a
        /// request built with no arguments can still be serialized straight away.
        /// </summary>
        public CheckSensorOffset_Request()
        {
			axis = Brimeto.Sally.AngleTest.AngleAxis.none;
			sendRawData = new Brimeto.Types.TBool();
			sendFilterData = new Brimeto.Types.TBool();

        }
        
        /// <summary>
        /// Stores the arguments as given, with no checks. ToBinaryStream later writes these exact
        /// values.
        /// </summary>
        public CheckSensorOffset_Request(Brimeto.Sally.AngleTest.AngleAxis axis, TBool sendRawData, TBool sendFilterData)
        {
        	this.axis = axis;
        	this.sendRawData = sendRawData;
        	this.sendFilterData = sendFilterData;
        }

        private Brimeto.Sally.AngleTest.AngleAxis axis;
        
        public Brimeto.Sally.AngleTest.AngleAxis Axis
        {
           get {return axis;}
           set {axis = value;}
        }

        private TBool sendRawData;
        
        public TBool SendRawData
        {
           get {return sendRawData;}
           set {sendRawData = value;}
        }

        private TBool sendFilterData;
        
        public TBool SendFilterData
        {
           get {return sendFilterData;}
           set {sendFilterData = value;}
        }
        		
        /// <summary>
        /// The DefaultValue attribute matches what the getter returns, so tools that compare
        /// against the attribute treat the value as unchanged.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "CheckSensorOffset";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 36;
            }
        }

        /// <summary>
        /// Returns 0, as every message class in these files does.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

    	/// <summary>
    	/// The field order on the wire is axis, then sendRawData, then sendFilterData. `throw;`
    	/// rethrows with the original stack trace, and any bytes already written stay in the
    	/// writer.
    	/// </summary>
    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.AngleTest.AngleAxis>(axis, writer);
                sendRawData.ToBinaryStream(writer);
                sendFilterData.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads in the order ToBinaryStream writes. count is not consulted, so the reader must
        /// already sit at the start of this payload. Parsed becomes Complete only after all three
        /// reads succeed. On any exception it becomes Failed and the exception is rethrown; fields
        /// read before the failure may already hold new values.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                axis = (Brimeto.Sally.AngleTest.AngleAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.AngleTest.AngleAxis>(reader);
                Globals.UnPack<TBool>(reader, out sendRawData);
                Globals.UnPack<TBool>(reader, out sendFilterData);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    /// <summary>
    /// Pairs with the request through the same function id, name and interface id. It carries no
    /// data, so it writes zero bytes and consumes none.
    /// </summary>
    [Response]
    public class CheckSensorOffset_Response : DeviceResponse<CheckSensorOffset_Response>
    {
        public const byte Id = 10;
        
        public CheckSensorOffset_Response()
        {
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        public override byte Func_Id
        {
            get
            {
                return 10;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "CheckSensorOffset";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 36;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
