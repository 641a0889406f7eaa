/*
 * Reports a change on one CPLD pin as event id 5 on interface 41. The payload is a CpldPin enum
 * value followed by a TBool state. The enum goes through CalrivoSerializeRoot's WriteEnum and
 * ReadEnum, while the state uses its own serialization. ParseBinaryStream marks the event Complete
 * or Failed.
 */
namespace Brimeto.Sally.DeflectionService
{
    using System;
    using System.IO;
    using Brimeto.Types.Devices;
    using Brimeto.Types;

    /// <summary>
    ///This event returns if one of the pins, connected to the cpld, changes it's value
    /// </summary>
    [DeviceEvent]
    public class CpldPinChanged_Event : DeviceEventFromServer<CpldPinChanged_Event>
    {
        public const byte Id = 5;

        #region Private properties
        private CpldPin pin;
        private TBool state;
        #endregion

        public CpldPinChanged_Event()
        {
            // Defaults to CpldPin.Cdrst with a fresh TBool, so an unset event still names a real
            // enum member.
            pin = CpldPin.Cdrst;
            state = new TBool();
            
        }

        public CpldPinChanged_Event(CpldPin pin, TBool state)
        {
            this.pin = pin;
            this.state = state;
        }
        #region properties

        /// <summary>
        /// Description of Pin. 
        /// </summary>
        public CpldPin Pin
        {
            get { return pin; }
            set { pin = value; }
        }

        /// <summary>
        /// Description of State. 
        /// </summary>
        public TBool State
        {
            get { return state; }
            set { state = value; }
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

        public override string Func_Name
        {
            get { return "CpldPinChanged"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 41; }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The pin is written first through the generic enum writer, then the state;
                // ParseBinaryStream reads them in that order.
                CalrivoSerializeRoot.WriteEnum<CpldPin>(pin, writer);
                state.ToBinaryStream(writer);
            }
            catch (Exception e)
            {
                throw;
            }
        }
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // ReadEnum's result is cast to CpldPin before being stored.
                pin = (CpldPin)CalrivoSerializeRoot.ReadEnum<CpldPin>(reader);
                global::Brimeto.Types.Globals.UnPack(reader, out state);
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                // A failure in either read sets Failed and rethrows. If the state read fails, pin
                // has already been overwritten.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
