/*
 * Carries a table of ScanSweepTime entries as one event, id 23 on interface 3. The entries are
 * held in a TArray, so the whole table is written with a single ToBinaryStream call and read back
 * with one Globals.UnPack. The SweepTime property converts the table to and from a plain array for
 * callers.
 */
using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    /// This event is triggered when the scan sweeps table is calculated.
    /// </summary>
    [DeviceEvent]
    public class ScanSweepsCalculated_Event : DeviceEventFromServer<ScanSweepsCalculated_Event>
    {
        private TArray<ScanSweepTime> sweepTime;

        public ScanSweepsCalculated_Event()
            : base()
        {
            // Starts with a new TArray rather than null, so a default-built event can be
            // serialized before any table is assigned.
            sweepTime = new TArray<ScanSweepTime>();
        }

        public ScanSweepsCalculated_Event(TArray<ScanSweepTime> sweepTime)
        {
            this.sweepTime = sweepTime; 
        }
        public ScanSweepTime[] SweepTime
        {
            // Both accessors rely on explicit conversions between TArray<ScanSweepTime> and
            // ScanSweepTime[], so callers handle ordinary arrays while the field keeps the
            // serializable wrapper.
            get { return (ScanSweepTime[])sweepTime; }
            set { sweepTime = (TArray<ScanSweepTime>)value; }
        }

        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 23;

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
            get { return "ScanSweepsCalculated"; }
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
                sweepTime.ToBinaryStream(writer);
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
                Globals.UnPack(reader, out sweepTime);

                // Set only after the whole table is unpacked; a read failure sets Parsed to Failed
                // instead and rethrows.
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
