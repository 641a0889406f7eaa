/*
 * Defines a server-to-client event that carries two numbers: a TU32 named timeStamps and a TS32
 * named diff. It reports Func_Id 0x02, Func_InterfaceId 0x0F and Func_Name "VerifyFpgaInt".
 * ToBinaryStream and ParseBinaryStream move the two fields in that order.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable message (Event) class of domain PCSTEST in interface PCSTEST_Interface.
    /// Transmission-Direction: from Server to Client only.
    /// </summary>
    [DeviceEvent]
    public class VerifyFpgaInt_Event : DeviceEventFromServer<VerifyFpgaInt_Event>
    {
        /// <summary>
        /// Unique Event-ID.
        /// </summary>
        public const byte Id = 0x02;

        /// <summary>
        /// VerifyFpgaInt.TimeStamps
        /// </summary>
        private TU32 timeStamps;
        /// <summary>
        /// VerifyFpgaInt.TimeStamps
        /// </summary>
        public TU32 TimeStamps { get { return timeStamps; } set { timeStamps = value; } }

        /// <summary>
        /// VerifyFpgaInt.Diff
        /// </summary>
        private TS32 diff;
        /// <summary>
        /// VerifyFpgaInt.Diff
        /// </summary>
        public TS32 Diff { get { return diff; } set { diff = value; } }

        #region construction
        #region construction

        /// <summary>
        /// Both values start as default-constructed objects.
        /// </summary>
        public VerifyFpgaInt_Event()
        {
            timeStamps = new TU32();
            diff = new TS32();
        }

        /// <summary>
        /// Stores both arguments without checks.
        /// </summary>
        public VerifyFpgaInt_Event( TU32 timeStamps, TS32 diff)
        {
            this.timeStamps = timeStamps;
            this.diff = diff;
        }

        #endregion construction


        #endregion construction

        /// <summary>
        /// TypeID of VerifyFpgaInt_Event.
        /// </summary>
        public override byte Func_Id
        {
            // Equals the Id constant, 0x02.
            get { return 0x02; }
        }

        /// <summary>
        /// VerifyFpgaInt
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false; 
            }
        }

        #region serializing
        #region serializing
        #region serializing

        public override string Func_Name
        {
            get
            {
                return "VerifyFpgaInt";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                    // timeStamps is written first, then diff. ParseBinaryStream depends on this
                    // order.
                    timeStamps.ToBinaryStream(writer);
                    diff.ToBinaryStream(writer);
            }
            catch(Exception )
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads timeStamps and then diff, matching the write order.
                Globals.UnPack(reader, out timeStamps);
                Globals.UnPack(reader, out diff);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Sets Parsed to Failed and rethrows. If reading diff failed, timeStamps already
                // holds its new value.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
