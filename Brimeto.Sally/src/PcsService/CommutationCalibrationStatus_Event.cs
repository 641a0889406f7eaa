/*
 * Reports progress of commutation calibration for a servo axis as server event 24 on interface 36,
 * carrying the axis, a status and an info string. ParseBinaryStream reads the values back in
 * exactly the order they were written. A change to either side must be mirrored on the other.
 * Parsing records its outcome in Parsed.
 */
using System;
using System.IO;
using Brimeto.Sally.Pcs;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
    [DeviceEventAttribute]
    public class CommutationCalibrationStatus_Event : DeviceEventFromServer<CommutationCalibrationStatus_Event>
    {
        /// <summary>
        /// Kept equal to the value Func_Id returns.
        /// </summary>
        public const byte Id = 24;

        private ServoAxis axis;

        private CommutationCalibrationStatus status;

        private TStringA info;

        /// <summary>
        /// Defaults to no axis, an uninitialized status and an empty info string.
        /// </summary>
        public CommutationCalibrationStatus_Event()
        {
            this.axis = ServoAxis.None;
            this.status = CommutationCalibrationStatus.Uninitialized;
            this.info = new TStringA();
        }

        public CommutationCalibrationStatus_Event(ServoAxis axis, CommutationCalibrationStatus status, TStringA info)
        {
            this.axis = axis;
            this.status = status;
            this.info = info;
        }

        public ServoAxis Axis
        {
            get { return axis; }
            set { axis = value; }
        }

        public CommutationCalibrationStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public TStringA Info
        {
            get { return info; }
            set { info = value; }
        }

        public override byte Func_Id
        {
            get { return 24; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false; }
        }

        public override string Func_Name
        {
            get { return "CommutationCalibrationStatus"; }
        }

        public override byte Func_InterfaceId
        {
            get { return 36; }
        }

        /// <summary>
        /// Two enums are written first, through CalrivoSerializeRoot instead of a value type's own
        /// ToBinaryStream, followed by the string.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<ServoAxis>(this.axis, writer);
                CalrivoSerializeRoot.WriteEnum<CommutationCalibrationStatus>(this.status, writer);
                this.info.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Parsed is set to Complete only after all three values are read. Any exception marks it
        /// Failed and is rethrown.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // The result of ReadEnum is cast to the enum type. Axis is read before status to
                // match the write order.
                this.axis = (ServoAxis)CalrivoSerializeRoot.ReadEnum<ServoAxis>(reader);
                this.status = (CommutationCalibrationStatus)CalrivoSerializeRoot.ReadEnum<CommutationCalibrationStatus>(reader);
                Globals.UnPack<TStringA>(reader, out this.info);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
