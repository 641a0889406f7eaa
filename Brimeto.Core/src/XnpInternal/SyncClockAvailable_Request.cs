/*
 * Describes the function-110 request, which carries one TBool, available. ToBinaryStream writes
 * that value as the whole body and ParseBinaryStream unpacks it. Parsing sets Parsed to Complete,
 * or to Failed before rethrowing. The matching SyncClockAvailable_Response carries no fields.
 */
namespace Brimeto.Core.XnpInternal
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using Brimeto.Types;
    using Brimeto.Types.Devices;

    [Request()]
    public class SyncClockAvailable_Request : DeviceRequest<SyncClockAvailable_Request>
    {
        public const byte Id = 110;
        private TBool available;

        public SyncClockAvailable_Request()
        {
            // A fresh TBool keeps the field non-null; its value is whatever TBool's parameterless
            // constructor gives.
            this.available = new TBool();
        }

        public SyncClockAvailable_Request(TBool available)
        {
            // The argument is stored as given, with no null check.
            this.available = available;
        }

        public TBool Available
        {
            get { return available; }
            set { available = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 110; }
        }

        public override string Func_Name
        {
            get { return "SyncClockAvailable"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            // The value is 3, as in the response.
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // This single flag is the entire body.
                this.available.ToBinaryStream(writer);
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
                // The out argument replaces the field with a newly unpacked TBool.
                Globals.UnPack(reader, out available);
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
