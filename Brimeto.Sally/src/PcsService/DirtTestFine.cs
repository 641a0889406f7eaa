/*
 * Defines the request and response messages for the DirtTestFine function, which report function
 * id 9 and interface id 36. The request carries an angle axis followed by three TBool flags:
 * sensorOffsetTest, sendRawData and sortS2. On the wire they appear in that order, and
 * ParseBinaryStream must read them in the same sequence ToBinaryStream writes them. The response
 * carries nothing and marks itself parsed without reading.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class DirtTestFine_Request : DeviceRequest<DirtTestFine_Request>
    {
        /// <summary>
        /// Duplicates the literal returned by Func_Id, so keep the two equal.
        /// </summary>
        public const byte Id = 9;
        
        /// <summary>
        /// The axis defaults to none and all three flags get default-constructed TBool values, so
        /// an argument-less request is serializable as is.
        /// </summary>
        public DirtTestFine_Request()
        {
			axis = Brimeto.Sally.AngleTest.AngleAxis.none;
			sensorOffsetTest = new Brimeto.Types.TBool();
			sendRawData = new Brimeto.Types.TBool();
			sortS2 = new Brimeto.Types.TBool();

        }
        
        /// <summary>
        /// The parameters follow the same order as the serialized layout. They are stored without
        /// validation.
        /// </summary>
        public DirtTestFine_Request(Brimeto.Sally.AngleTest.AngleAxis axis, TBool sensorOffsetTest, TBool sendRawData, TBool sortS2)
        {
        	this.axis = axis;
        	this.sensorOffsetTest = sensorOffsetTest;
        	this.sendRawData = sendRawData;
        	this.sortS2 = sortS2;
        }

        private Brimeto.Sally.AngleTest.AngleAxis axis;
        
        public Brimeto.Sally.AngleTest.AngleAxis Axis
        {
           get {return axis;}
           set {axis = value;}
        }

        private TBool sensorOffsetTest;
        
        public TBool SensorOffsetTest
        {
           get {return sensorOffsetTest;}
           set {sensorOffsetTest = value;}
        }

        private TBool sendRawData;
        
        public TBool SendRawData
        {
           get {return sendRawData;}
           set {sendRawData = value;}
        }

        private TBool sortS2;
        
        public TBool SortS2
        {
           get {return sortS2;}
           set {sortS2 = value;}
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
                return 9;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "DirtTestFine";
            }
        }
        
        /// <summary>
        /// The interface id 36 is shared by every request and response class in these files.
        /// </summary>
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

    	/// <summary>
    	/// The enum comes first, through CalrivoSerializeRoot, then the three flags in field order.
    	/// Swapping any two flags would silently change meaning for the reader, because they all
    	/// share the TBool type. On failure the exception is rethrown unchanged.
    	/// </summary>
    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.AngleTest.AngleAxis>(axis, writer);
                sensorOffsetTest.ToBinaryStream(writer);
                sendRawData.ToBinaryStream(writer);
                sortS2.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Mirrors ToBinaryStream: the axis is read and cast back, then each flag is unpacked.
        /// count plays no part. Parsed is Complete only after the fourth field; if any step throws,
        /// Parsed is Failed and the exception is rethrown, and fields unpacked earlier may keep
        /// their new values.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                axis = (Brimeto.Sally.AngleTest.AngleAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.AngleTest.AngleAxis>(reader);
                Globals.UnPack<TBool>(reader, out sensorOffsetTest);
                Globals.UnPack<TBool>(reader, out sendRawData);
                Globals.UnPack<TBool>(reader, out sortS2);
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
    /// Answers the DirtTestFine request through the same id, name and interface id. Having no
    /// fields, it serializes to zero bytes.
    /// </summary>
    [Response]
    public class DirtTestFine_Response : DeviceResponse<DirtTestFine_Response>
    {
        public const byte Id = 9;
        
        public DirtTestFine_Response()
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
                return 9;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "DirtTestFine";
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
