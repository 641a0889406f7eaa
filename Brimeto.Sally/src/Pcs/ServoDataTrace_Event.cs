using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Trace of servo setptoints and feebacks.
    ///  Transmitted only in  Trace otuput mdoes.
    ///  Supports repeated read of servo trace data.
    /// </summary> 
    [DeviceEvent]
    public class ServoDataTrace_Event : DeviceEventFromServer<ServoDataTrace_Event>
    {
        /// <summary>
        ///  Array of ServoData.
        ///  Supports repeated read of servo trace data.
        /// </summary> 
        private TArray<ServoData> srvData;

        public ServoDataTrace_Event()
            : base()
        {
            srvData = new TArray<ServoData>();
        }

        /// <summary>
        /// Keeps the given array as is, without a copy; a null here makes ToBinaryStream throw.
        /// </summary>
        public ServoDataTrace_Event(TArray<ServoData> srvData)
        {
            this.srvData = srvData; 
        }
        /// <summary>
        ///  Embedded sequence of ServoData.
        ///  Supports repeated read of servo trace data.
        /// </summary> 
        public ServoData[] SrvData
        {
            // Converts through TArray's cast operators in both directions; the setter replaces the
            // held array.
            get { return (ServoData[])srvData; }
            set { srvData = (TArray<ServoData>)value; }
        }

        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 20;

        public override byte Func_Id 
        { 
            get { return Id; }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false;  }
        }

        public override string Func_Name
        {
            get { return "ServoDataTrace"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 3;  }
        }
        #region Event handling

        /// <summary>
        ///   Event output. 
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Writes the array through TArray's own serializer, so the element count and
                // layout are whatever TArray uses; ParseBinaryStream must read with the matching
                // UnPack.
                srvData.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        ///   Event input.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Replaces the whole array with a new instance from the stream, so any array given
                // to the constructor or setter is no longer held after a parse.
                Globals.UnPack(reader, out srvData);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
