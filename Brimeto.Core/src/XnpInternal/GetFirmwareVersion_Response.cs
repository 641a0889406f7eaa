/*
 * Carries the function-114 reply: a TU8 device type, a TStringA display text, a VersionNumber, a
 * TU32 revision and a TArray of FirmwarePart sub-entries. ToBinaryStream writes these five fields
 * in declaration order, and ParseBinaryStream unpacks them in the same order. Adding, removing or
 * reordering a field therefore means editing both methods together. Parsing marks Parsed Complete,
 * or Failed before rethrowing.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Core.CommonTypes;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Response()]
    public class GetFirmwareVersion_Response : DeviceResponse<GetFirmwareVersion_Response>
    {
        public const byte Id = 114;
        private TU8 deviceType;
        private TStringA display;
        private VersionNumber version;
        private TU32 revision;
        private TArray<FirmwarePart> subParts;

        public GetFirmwareVersion_Response()
        {
            // Every field gets its own fresh instance, so no field starts out null.
            this.deviceType = new TU8();
            this.display = new TStringA();
            this.version = new VersionNumber();
            this.revision = new TU32();
            this.subParts = new TArray<FirmwarePart>();
        }

        public GetFirmwareVersion_Response(TU8 deviceType, TStringA display, VersionNumber version, TU32 revision, TArray<FirmwarePart> subParts)
        {
            // The given references are stored as they are, with no null checks.
            this.deviceType = deviceType;
            this.display = display;
            this.version = version;
            this.revision = revision;
            this.subParts = subParts;
        }

        public TU8 DeviceType
        {
            get { return deviceType; }
            set { deviceType = value;}
        }

        public TStringA Display
        {
            get { return display; }
            set { display = value;}
        }

        public VersionNumber Version
        {
            get { return version; }
            set { version = value;}
        }

        public TU32 Revision
        {
            get { return revision; }
            set { revision = value;}
        }

        public FirmwarePart[] SubParts
        {
            // SubParts converts between FirmwarePart[] and the TArray field through TArray's
            // conversions.
            get { return (FirmwarePart[])subParts; }
            set { subParts = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 114; }
        }

        public override string Func_Name
        {
            get { return "GetFirmwareVersion"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // Set to 3, whereas the capability messages use 2.
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This order is the wire layout; any mismatch with ParseBinaryStream would shift
                // every later field.
                this.deviceType.ToBinaryStream(writer);
                this.display.ToBinaryStream(writer);
                version.ToBinaryStream(writer);
                this.revision.ToBinaryStream(writer);
                subParts.ToBinaryStream(writer);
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
                // If an unpack throws partway, the fields unpacked earlier already hold new
                // values, the later ones keep their old values, and Parsed becomes Failed.
                Globals.UnPack(reader, out deviceType);
                Globals.UnPack(reader, out display);
                Globals.UnPack(reader, out version);
                Globals.UnPack(reader, out revision);
                Globals.UnPack(reader, out subParts);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception e)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
