/*
 * Carries the function-113 reply, a list of UnitSyncTime entries kept in one TArray field and
 * exposed as UnitSyncTime[] through the Unit property. The array is the whole body: ToBinaryStream
 * writes it and ParseBinaryStream replaces it from the reader. Parsing sets Parsed to Complete, or
 * to Failed before rethrowing.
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
    public class GetSyncTime_Response : DeviceResponse<GetSyncTime_Response>
    {
        public const byte Id = 113;
        private TArray<UnitSyncTime> unit;

        public GetSyncTime_Response()
        {
            // A new TArray keeps the field non-null until it is parsed or set.
            this.unit = new TArray<UnitSyncTime>();
        }

        public GetSyncTime_Response(TArray<UnitSyncTime> unit)
        {
            this.unit = unit;
        }

        public UnitSyncTime[] Unit
        {
            // Unit returns and accepts the whole list, converted through TArray's conversions.
            get { return (UnitSyncTime[])unit; }
            set { unit = value;}
        }


        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override byte Func_Id
        {
            get { return 113; }
        }

        public override string Func_Name
        {
            get { return "GetSyncTime"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 1; }
        }

        public override TU16 DefaultTimeOut
        {
            get { return 3;}
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                unit.ToBinaryStream(writer);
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
                // Overwrites the list through the out argument, so a list set before parsing does
                // not survive it.
                Globals.UnPack(reader, out unit);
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
