/*
 * Builds the SendTrackerUartCmd request, function 10 on interface 20, made of a command value,
 * four arguments and a verifyTransfer flag. ToBinaryStream writes the command through
 * CalrivoSerializeRoot's generic enum writer, then each other field through its own
 * ToBinaryStream. ParseBinaryStream reads the same sequence, using the matching enum reader for
 * the command and Globals.UnPack for the rest. Field order is the wire layout, so adding or moving
 * a field means editing both methods in step.
 */
namespace Brimeto.Sally.ServoTest
{

    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;


    [Request()] 
    public class SendTrackerUartCmd_Request : DeviceRequest<SendTrackerUartCmd_Request>
    {
        public const byte Id = 10;

        private TrackerUartCmd cmd;
        private TS16 arg1;
        private TS16 arg2;
        private TS16 arg3;
        private TS16 arg4;
        private TBool verifyTransfer;


        /// <summary>
        /// A fresh request holds new default instances in every field, so it can be serialized
        /// before any property is set.
        /// </summary>
        public SendTrackerUartCmd_Request()
            : base()
        {
            this.cmd = new TrackerUartCmd();
            this.arg1 = new TS16();
            this.arg2 = new TS16();
            this.arg3 = new TS16();
            this.arg4 = new TS16();
            this.verifyTransfer = new TBool();
        }


        /// <summary>
        /// Assigns the six arguments as given, with no checks; a null argument makes ToBinaryStream
        /// throw at that field, after the fields ahead of it have already gone to the writer.
        /// </summary>
        public SendTrackerUartCmd_Request(TrackerUartCmd cmd, TS16 arg1, TS16 arg2, TS16 arg3, TS16 arg4, TBool verifyTransfer)
        {
            this.cmd = cmd;
            this.arg1 = arg1;
            this.arg2 = arg2;
            this.arg3 = arg3;
            this.arg4 = arg4;
            this.verifyTransfer = verifyTransfer;
        }


        public TrackerUartCmd Cmd
        {
            get { return this.cmd; }
            set { this.cmd = value; }
        }


        public TS16 Arg1
        {
            get { return this.arg1; }
            set { this.arg1 = value; }
        }


        public TS16 Arg2
        {
            get { return this.arg2; }
            set { this.arg2 = value; }
        }


        public TS16 Arg3
        {
            get { return this.arg3; }
            set { this.arg3 = value; }
        }


        public TS16 Arg4
        {
            get { return this.arg4; }
            set { this.arg4 = value; }
        }


        public TBool VerifyTransfer
        {
            get { return this.verifyTransfer; }
            set { this.verifyTransfer = value; }
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }


        public override byte Func_Id
        {
            get { return 10; }
        }


        public override string Func_Name
        {
            get { return "SendTrackerUartCmd"; }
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
                // The command goes first, through the generic enum writer rather than a method on
                // the value itself.
                CalrivoSerializeRoot.WriteEnum<TrackerUartCmd>(this.cmd, writer);
                this.arg1.ToBinaryStream(writer);
                this.arg2.ToBinaryStream(writer);
                this.arg3.ToBinaryStream(writer);
                this.arg4.ToBinaryStream(writer);
                this.verifyTransfer.ToBinaryStream(writer);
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
                // ReadEnum's result is cast back to TrackerUartCmd. The reader must consume
                // exactly as many bytes as WriteEnum produced, or every argument after it is
                // misread.
                this.cmd = (TrackerUartCmd)CalrivoSerializeRoot.ReadEnum<TrackerUartCmd>(reader);
                Globals.UnPack(reader, out this.arg1);
                Globals.UnPack(reader, out this.arg2);
                Globals.UnPack(reader, out this.arg3);
                Globals.UnPack(reader, out this.arg4);
                Globals.UnPack(reader, out this.verifyTransfer);
                
                // Reached only when all six fields were read without an exception.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }


    }//SendTrackerUartCmd_Request

}//namespace Brimeto.Sally.ServoTest
