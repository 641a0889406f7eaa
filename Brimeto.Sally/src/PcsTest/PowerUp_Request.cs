/*
 * Builds and parses the PowerUp request payload, which is a flag followed by a 16-bit module
 * value. ToBinaryStream writes the two fields in that order, and ParseBinaryStream reads them back
 * in the same order, so the two methods must be changed together. The identity properties return
 * fixed constants. Func_Id gives 0x0E, the same value that PowerUp_Response returns.
 */
namespace Brimeto.Sally.PcsTest
{
    using System;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;
    using System.ComponentModel;

    [Request()]
    public class PowerUp_Request : DeviceRequest<PowerUp_Request>
    {
        public const byte Id = 0x0E;
        
        private TBool powerOn;
        
        private TU16 powerModules;
        
        public PowerUp_Request()
        {
            this.powerOn = new TBool();
            // The module value defaults to UInt16.MaxValue (65535), not zero, while the flag takes
            // whatever the TBool parameterless constructor gives.
            this.powerModules = new TU16(UInt16.MaxValue);
        }
        
        /// <summary>
        /// Takes both values exactly as given and does not validate either one.
        /// </summary>
        public PowerUp_Request(TBool powerOn, TU16 powerModules)
        {
            this.powerOn = powerOn;
            this.powerModules = powerModules;
        }

        public TBool PowerOn
        {
            get
            {
                return this.powerOn;
            }
            set
            {
                this.powerOn = value;
            }
        }

        public TU16 PowerModules
        {
            get
            {
                return this.powerModules;
            }
            set
            {
                this.powerModules = value;
            }
        }

        /// <summary>
        /// DefaultValue(false) matches the constant the getter returns, so tools that read
        /// System.ComponentModel metadata see this property at its default.
        /// </summary>
        [System.ComponentModel.DefaultValueAttribute(false)]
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
                return Id;
            }
        }

        public override string Func_Name
        {
            get
            {
                return "PowerUp";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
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
        /// Writes no length or id of its own; only the two field values go to the writer, and any
        /// exception reaches the caller unchanged.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                ((DeviceValueType)this.powerOn).ToBinaryStream(writer);
                ((DeviceValueType)this.powerModules).ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack replaces its field through the out parameter, so if the second read
                // throws, powerOn has already been replaced.
                Globals.UnPack<TBool>(reader, out powerOn);
                Globals.UnPack<TU16>(reader, out powerModules);
                // Set the parse status to PARSED.
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed is set to Failed before rethrowing, so a caller that catches the
                // exception can still check the parse status.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
