/*
 * Holds one board-data record of seven TD32 values, two TS16 values and a TU8, exchanged as event
 * id 2 on interface 41. ParseBinaryStream reads the ten fields from a BinaryReader in a fixed
 * order. It sets Parsed to Complete, or to Failed before rethrowing if any read throws.
 * ToBinaryStream writes the fields in that same order. The constructors and properties only set
 * and expose the fields, so any change to the field list must be made in both stream methods at
 * once to keep the layout in step.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///This event contains measured voltages, temperatures and control bits on the control board
    /// </summary>
    [DeviceEvent]
    public class BoardDataEvent_Event : DeviceEventFromServer<BoardDataEvent_Event>
    {
        /// <summary>
        /// Func_Id returns 2. AngularTestEvent uses 6 and DynamicDataEvent 3, so each event on
        /// interface 41 keeps its own id.
        /// </summary>
        public const byte Id = 2;

        #region Private properties
        /// <summary>
        /// The seven TD32 values come first, then the two TS16 and finally the TU8, matching the
        /// order both stream methods use.
        /// </summary>
        private TD32 u5v1;
        private TD32 u3v3;
        private TD32 uVaa3V3;
        private TD32 udps5V0;
        private TD32 uDrive;
        private TD32 ivbus;
        private TD32 ivbat;
        private TS16 temperatureDpc;
        private TS16 temperatureDps;
        private TU8 boardSetup;
        #endregion

        /// <summary>
        /// Builds each of the ten fields with its type's parameterless constructor, so a new event
        /// can be serialized straight away.
        /// </summary>
        public BoardDataEvent_Event()
        {
            u5v1 = new TD32();
            u3v3 = new TD32();
            uVaa3V3 = new TD32();
            udps5V0 = new TD32();
            uDrive = new TD32();
            ivbus = new TD32();
            ivbat = new TD32();
            temperatureDpc = new TS16();
            temperatureDps = new TS16();
            boardSetup = new TU8();
            
        }

        /// <summary>
        /// Arguments arrive in wire order and are stored without any check.
        /// </summary>
        public BoardDataEvent_Event(TD32 u5v1, TD32 u3v3, TD32 uVaa3V3, TD32 udps5V0, TD32 uDrive, TD32 ivbus, TD32 ivbat, TS16 temperatureDpc, TS16 temperatureDps, TU8 boardSetup)
        {
            this.u5v1 = u5v1;
            this.u3v3 = u3v3;
            this.uVaa3V3 = uVaa3V3;
            this.udps5V0 = udps5V0;
            this.uDrive = uDrive;
            this.ivbus = ivbus;
            this.ivbat = ivbat;
            this.temperatureDpc = temperatureDpc;
            this.temperatureDps = temperatureDps;
            this.boardSetup = boardSetup;
        }
        #region properties

        /// <summary>
        /// Description of U5v1. 
        /// </summary>
        public TD32 U5v1
        {
            get { return u5v1; }
            // Assignments take effect on the next ToBinaryStream call. ParseBinaryStream
            // overwrites every field it reaches.
            set { u5v1 = value; }
        }

        /// <summary>
        /// Description of U3v3. 
        /// </summary>
        public TD32 U3v3
        {
            get { return u3v3; }
            set { u3v3 = value; }
        }

        /// <summary>
        /// Description of UVaa3V3. 
        /// </summary>
        public TD32 UVaa3V3
        {
            get { return uVaa3V3; }
            set { uVaa3V3 = value; }
        }

        /// <summary>
        /// Description of Udps5V0. 
        /// </summary>
        public TD32 Udps5V0
        {
            get { return udps5V0; }
            set { udps5V0 = value; }
        }

        /// <summary>
        /// Description of UDrive. 
        /// </summary>
        public TD32 UDrive
        {
            get { return uDrive; }
            set { uDrive = value; }
        }

        /// <summary>
        /// Description of Ivbus. 
        /// </summary>
        public TD32 Ivbus
        {
            get { return ivbus; }
            set { ivbus = value; }
        }

        /// <summary>
        /// Description of Ivbat. 
        /// </summary>
        public TD32 Ivbat
        {
            get { return ivbat; }
            set { ivbat = value; }
        }

        /// <summary>
        /// Description of TemperatureDpc. 
        /// </summary>
        public TS16 TemperatureDpc
        {
            get { return temperatureDpc; }
            set { temperatureDpc = value; }
        }

        /// <summary>
        /// Description of TemperatureDps. 
        /// </summary>
        public TS16 TemperatureDps
        {
            get { return temperatureDps; }
            set { temperatureDps = value; }
        }

        /// <summary>
        /// Description of BoardSetup. 
        /// </summary>
        public TU8 BoardSetup
        {
            get { return boardSetup; }
            set { boardSetup = value; }
        }
        #endregion

        #region Method overrides
        public override byte Func_Id
        {
            get { return Id; }
        }
        #endregion

        #region Internal properties
        /// <summary>IsInternal</summary>
        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal { get { return false; } }
        #endregion

        /// <summary>
        /// Returns the class name without its _Event suffix, like the other events.
        /// </summary>
        public override string Func_Name
        {
            get { return "BoardDataEvent"; }
        }

        /// <summary>
        /// Interface id 41 is shared by the other DeflectionService events, so Func_Id is what
        /// separates this event from them.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        /// <summary>
        /// Writes all ten fields in declaration order, adding no length or tag of its own between
        /// them. The catch only rethrows, so exceptions from the writer reach the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                u5v1.ToBinaryStream(writer);
                u3v3.ToBinaryStream(writer);
                uVaa3V3.ToBinaryStream(writer);
                udps5V0.ToBinaryStream(writer);
                uDrive.ToBinaryStream(writer);
                ivbus.ToBinaryStream(writer);
                ivbat.ToBinaryStream(writer);
                temperatureDpc.ToBinaryStream(writer);
                temperatureDps.ToBinaryStream(writer);
                boardSetup.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }
        /// <summary>
        /// Mirrors ToBinaryStream: the order of the UnPack calls is the layout. Inserting a field
        /// here without the same change there misaligns every later value; for example, a TS16 read
        /// where a TD32 was written shifts all that follow.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                global::Brimeto.Types.Globals.UnPack(reader, out u5v1);
                global::Brimeto.Types.Globals.UnPack(reader, out u3v3);
                global::Brimeto.Types.Globals.UnPack(reader, out uVaa3V3);
                global::Brimeto.Types.Globals.UnPack(reader, out udps5V0);
                global::Brimeto.Types.Globals.UnPack(reader, out uDrive);
                global::Brimeto.Types.Globals.UnPack(reader, out ivbus);
                global::Brimeto.Types.Globals.UnPack(reader, out ivbat);
                global::Brimeto.Types.Globals.UnPack(reader, out temperatureDpc);
                global::Brimeto.Types.Globals.UnPack(reader, out temperatureDps);
                global::Brimeto.Types.Globals.UnPack(reader, out boardSetup);
                // Set only after the last field, boardSetup, has been read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // On any failure the status becomes Failed before the exception is rethrown, and
                // values already unpacked stay in their fields.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
