/*
 * Defines the request and response messages for the DirtTestCoarse function, which report function
 * id 8 and interface id 36. The request holds an angle axis and two TU16 values, coarseRowS1 and
 * coarseRowS2. The serializer emits them in that order and the parser consumes them in the same
 * order, so the two methods must stay in step. The response has no payload and only records a
 * completed parse.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class DirtTestCoarse_Request : DeviceRequest<DirtTestCoarse_Request>
    {
        /// <summary>
        /// Must equal the value Func_Id returns; nothing ties the two together except matching
        /// literals.
        /// </summary>
        public const byte Id = 8;
        
        /// <summary>
        /// The axis starts at none and each row value gets a fresh default-constructed TU16, so a
        /// request made with no arguments can still be written out.
        /// </summary>
        public DirtTestCoarse_Request()
        {
			axis = Brimeto.Sally.AngleTest.AngleAxis.none;
			coarseRowS1 = new Brimeto.Types.TU16();
			coarseRowS2 = new Brimeto.Types.TU16();

        }
        
        /// <summary>
        /// Takes the values as they are, with no range or axis checks. The parameter order matches
        /// the wire order.
        /// </summary>
        public DirtTestCoarse_Request(Brimeto.Sally.AngleTest.AngleAxis axis, TU16 coarseRowS1, TU16 coarseRowS2)
        {
        	this.axis = axis;
        	this.coarseRowS1 = coarseRowS1;
        	this.coarseRowS2 = coarseRowS2;
        }

        private Brimeto.Sally.AngleTest.AngleAxis axis;
        
        public Brimeto.Sally.AngleTest.AngleAxis Axis
        {
           get {return axis;}
           set {axis = value;}
        }

        private TU16 coarseRowS1;
        
        public TU16 CoarseRowS1
        {
           get {return coarseRowS1;}
           set {coarseRowS1 = value;}
        }

        private TU16 coarseRowS2;
        
        public TU16 CoarseRowS2
        {
           get {return coarseRowS2;}
           set {coarseRowS2 = value;}
        }
        		
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        /// <summary>
        /// The response returns the same id, which is how a request and its response correspond.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                return 8;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "DirtTestCoarse";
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

    	/// <summary>
    	/// Writes the enum through CalrivoSerializeRoot, then each TU16 writes itself. If a later
    	/// write throws, the earlier bytes remain in the stream before the exception is rethrown.
    	/// </summary>
    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.AngleTest.AngleAxis>(axis, writer);
                coarseRowS1.ToBinaryStream(writer);
                coarseRowS2.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reverses ToBinaryStream field by field. The enum read is cast back to AngleAxis, and
        /// count is ignored. Parsed is set to Complete last, so it only reports success once both
        /// rows are unpacked. Otherwise it is set to Failed and the exception propagates.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                axis = (Brimeto.Sally.AngleTest.AngleAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.AngleTest.AngleAxis>(reader);
                Globals.UnPack<TU16>(reader, out coarseRowS1);
                Globals.UnPack<TU16>(reader, out coarseRowS2);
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
    /// Has no fields, so ToBinaryStream leaves the writer untouched and ParseBinaryStream reads no
    /// bytes before setting Complete.
    /// </summary>
    [Response]
    public class DirtTestCoarse_Response : DeviceResponse<DirtTestCoarse_Response>
    {
        public const byte Id = 8;
        
        public DirtTestCoarse_Response()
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
                return 8;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "DirtTestCoarse";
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
