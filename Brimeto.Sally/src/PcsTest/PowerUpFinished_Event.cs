/*
 * Carries a server-to-client power-up result made of two TBool flags and one TU16 status word. The
 * event identifies itself with Func_Id 0x01, Func_InterfaceId 0x0F and Func_Name
 * "PowerUpFinished". ToBinaryStream and ParseBinaryStream move the three fields in one fixed
 * order, so the sending and receiving sides must agree on that order. ParseBinaryStream records in
 * Parsed whether the whole read succeeded, and it still passes any failure on to the caller.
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
    public class PowerUpFinished_Event : DeviceEventFromServer<PowerUpFinished_Event>
    {
        /// <summary>
        /// Unique Event-ID.
        /// </summary>
        public const byte Id = 0x01;

        /// <summary>
        /// PowerUpFinished.Successful
        /// </summary>
        private TBool successful;
        /// <summary>
        /// PowerUpFinished.Successful
        /// </summary>
        public TBool Successful { get { return successful; } set { successful = value; } }

        /// <summary>
        /// PowerUpFinished.PowerOn
        /// </summary>
        private TBool powerOn;
        /// <summary>
        /// PowerUpFinished.PowerOn
        /// </summary>
        public TBool PowerOn { get { return powerOn; } set { powerOn = value; } }

        /// <summary>
        /// PowerUpFinished.PowerModuleStatus
        /// </summary>
        private TU16 powerModuleStatus;
        /// <summary>
        /// PowerUpFinished.PowerModuleStatus
        /// </summary>
        public TU16 PowerModuleStatus { get { return powerModuleStatus; } set { powerModuleStatus = value; } }

        #region construction
        #region construction

        /// <summary>
        /// Default instance: both flags are new TBool objects and the status word is 0. Every field
        /// therefore has an object before ToBinaryStream calls a method on it.
        /// </summary>
        public PowerUpFinished_Event()
        {
            successful = new TBool();
            powerOn = new TBool();
            powerModuleStatus = new TU16((ushort)0);
        }

        /// <summary>
        /// Stores the three arguments as given, with no checks. The byte order on the wire is fixed
        /// by the serializers below, not by the order of these parameters.
        /// </summary>
        public PowerUpFinished_Event( TBool successful, TBool powerOn, TU16 powerModuleStatus)
        {
            this.successful = successful;
            this.powerOn = powerOn;
            this.powerModuleStatus = powerModuleStatus;
        }

        #endregion construction


        #endregion construction

        /// <summary>
        /// TypeID of PowerUpFinished_Event.
        /// </summary>
        public override byte Func_Id
        {
            // Returns the same value as the Id constant, so the two must be changed together.
            get { return 0x01; }
        }

        /// <summary>
        /// PowerUpFinished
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
                return "PowerUpFinished";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }

        /// <summary>
        /// Writes successful, then powerOn, then powerModuleStatus, each through its own
        /// ToBinaryStream. The catch rethrows unchanged, so if a later field fails, the bytes of
        /// the earlier fields are already in the writer.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                    successful.ToBinaryStream(writer);
                    powerOn.ToBinaryStream(writer);
                    powerModuleStatus.ToBinaryStream(writer);
            }
            catch(Exception )
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the three fields in the order ToBinaryStream writes them. On any exception Parsed
        /// becomes Failed and the exception is rethrown, while fields unpacked before the failure
        /// keep their new values.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                Globals.UnPack(reader, out successful);
                Globals.UnPack(reader, out powerOn);
                Globals.UnPack(reader, out powerModuleStatus);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
