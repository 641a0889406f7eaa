/*
 * Holds the reply to GetAngleOutput: a valid flag followed by hor and vert values. ToBinaryStream
 * writes the three fields in that fixed order, and ParseBinaryStream reads them back in the same
 * order, so the two methods must change together. Parsed records whether the last parse finished
 * or threw.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Response()] 
    public class GetAngleOutput_Response : DeviceResponse<GetAngleOutput_Response>
    {
        public const byte Id = 9;

        private TBool valid;
        private TD64 hor;
        private TD64 vert;


        public GetAngleOutput_Response()
            : base()
        {
            this.valid = new TBool();
            this.hor = new TD64();
            this.vert = new TD64();
        }


        /// <summary>
        /// Assigns the given values to the fields as they are, with no checks; a null argument
        /// would make ToBinaryStream throw when it reaches that field.
        /// </summary>
        public GetAngleOutput_Response(TBool valid, TD64 hor, TD64 vert)
        {
            this.valid = valid;
            this.hor = hor;
            this.vert = vert;
        }


        public TBool Valid
        {
            get { return this.valid; }
            set { this.valid = value; }
        }


        public TD64 Hor
        {
            get { return this.hor; }
            set { this.hor = value; }
        }


        public TD64 Vert
        {
            get { return this.vert; }
            set { this.vert = value; }
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 9; }
        }


        public override string Func_Name
        {
            get { return "GetAngleOutput"; }
        }


        public override byte Func_InterfaceId
        {
            get { return 20; }
        }


        public override TU16 DefaultTimeOut
        {
            get { return 0; }
        }


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // Wire layout is valid, then hor, then vert, each in its own encoding, back to
                // back with nothing written between them.
                this.valid.ToBinaryStream(writer);
                this.hor.ToBinaryStream(writer);
                this.vert.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }


        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack replaces the field through its out parameter, so values set before
                // parsing are discarded.
                Globals.UnPack(reader, out this.valid);
                Globals.UnPack(reader, out this.hor);
                Globals.UnPack(reader, out this.vert);
                
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the object as failed before rethrowing, so a caller that catches the error
                // can still see that the fields may be only partly updated.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//GetAngleOutput_Response

}//namespace Brimeto.Sally.ServoTest
