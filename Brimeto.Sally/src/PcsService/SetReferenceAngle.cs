/*
 * Defines the request and response messages for the SetReferenceAngle function, which report
 * function id 7 and interface id 36. The request holds a ServoAxis, a TD64 pendingAngle and a
 * TBool permanent flag, written and read in that order. Unlike the other axis-bearing requests in
 * these files, its axis is a Pcs.ServoAxis rather than an AngleTest.AngleAxis, so a value of one
 * enum cannot be used for the other. The response has no payload.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class SetReferenceAngle_Request : DeviceRequest<SetReferenceAngle_Request>
    {
        /// <summary>
        /// Must stay equal to what Func_Id returns.
        /// </summary>
        public const byte Id = 7;
        
        /// <summary>
        /// The axis defaults to ServoAxis.None, not the lowercase none of AngleAxis, and the angle
        /// and flag get default-constructed values.
        /// </summary>
        public SetReferenceAngle_Request()
        {
			axis = Brimeto.Sally.Pcs.ServoAxis.None;
			pendingAngle = new Brimeto.Types.TD64();
			permanent = new Brimeto.Types.TBool();

        }
        
        /// <summary>
        /// Stores the axis, angle and flag unchecked. No range is enforced on pendingAngle here.
        /// </summary>
        public SetReferenceAngle_Request(Brimeto.Sally.Pcs.ServoAxis axis, TD64 pendingAngle, TBool permanent)
        {
        	this.axis = axis;
        	this.pendingAngle = pendingAngle;
        	this.permanent = permanent;
        }

        private Brimeto.Sally.Pcs.ServoAxis axis;
        
        public Brimeto.Sally.Pcs.ServoAxis Axis
        {
           get {return axis;}
           set {axis = value;}
        }

        private TD64 pendingAngle;
        
        public TD64 PendingAngle
        {
           get {return pendingAngle;}
           set {pendingAngle = value;}
        }

        private TBool permanent;
        
        public TBool Permanent
        {
           get {return permanent;}
           set {permanent = value;}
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
                return 7;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "SetReferenceAngle";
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
    	/// Serializes the ServoAxis through CalrivoSerializeRoot.WriteEnum, then the angle, then
    	/// the flag. Bytes written before any exception stay in the writer, and the exception is
    	/// rethrown with its original trace.
    	/// </summary>
    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
                CalrivoSerializeRoot.WriteEnum<Brimeto.Sally.Pcs.ServoAxis>(axis, writer);
                pendingAngle.ToBinaryStream(writer);
                permanent.ToBinaryStream(writer);
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Reads back in write order and casts the enum result to ServoAxis. The count argument is
        /// unused. Parsed is marked Complete only once permanent is unpacked; any exception sets
        /// Failed and is rethrown.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                axis = (Brimeto.Sally.Pcs.ServoAxis)CalrivoSerializeRoot.ReadEnum<Brimeto.Sally.Pcs.ServoAxis>(reader);
                Globals.UnPack<TD64>(reader, out pendingAngle);
                Globals.UnPack<TBool>(reader, out permanent);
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
    /// Carries no fields, so it writes and reads zero bytes. It is matched to the request by
    /// function id 7.
    /// </summary>
    [Response]
    public class SetReferenceAngle_Response : DeviceResponse<SetReferenceAngle_Response>
    {
        public const byte Id = 7;
        
        public SetReferenceAngle_Response()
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
                return 7;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "SetReferenceAngle";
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
