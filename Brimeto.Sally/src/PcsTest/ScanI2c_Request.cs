/*
 * Defines the client-to-server request that selects one I2cChannel to scan. It reports Func_Id
 * 0x0A, Func_InterfaceId 0x0F and Func_Name "ScanI2c". Its payload is only that enum, which is
 * written and read through CalrivoSerializeRoot.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable message (Request) class of domain PCSTEST in interface PCSTEST_Interface.
    /// Transmission-Direction: from Client to Server only.
    /// </summary>
    [Request]
    public class ScanI2c_Request : DeviceRequest<ScanI2c_Request>
    {
        /// <summary>
        /// Unique Request-ID.
        /// </summary>
        public const byte Id = 0x0A;

        /// <summary>
        /// ScanI2c.I2cNumber
        /// </summary>
        private I2cChannel i2cNumber;
        /// <summary>
        /// ScanI2c.I2cNumber
        /// </summary>
        public I2cChannel I2cNumber { get { return i2cNumber; } set { i2cNumber = value; } }

        #region construction
        #region construction

        public ScanI2c_Request()
        {
            // Defaults to I2cChannel.OnBoard when no channel is given.
            i2cNumber = I2cChannel.OnBoard;
        }

        /// <summary>
        /// Stores the channel as given, with no check on the enum value.
        /// </summary>
        public ScanI2c_Request( I2cChannel i2cNumber)
        {
            this.i2cNumber = i2cNumber;
        }

        #endregion construction


        #endregion construction

        /// <summary>
        /// ScanI2c
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false; 
            }
        }
        #region IDeviceMessage Interface

        public override byte Func_Id
        {
            // Must equal the Id constant, 0x0A.
            get { return 0x0A; }
        }

        public override string Func_Name
        {
            get
            {
                return "ScanI2c";
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 0x0F;
            }
        }
        #endregion IDeviceMessage Interface


        #region IDeviceRequest Members

        public override TU16 DefaultTimeOut
        {
            // Returns 0 wrapped as a TU16 through a ushort cast.
            get { return (TU16)(ushort)0; }
        }
        #endregion

        #region serializing
        #region serializing
        #region serializing


        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // The single enum field is the entire payload.
                CalrivoSerializeRoot.WriteEnum<I2cChannel>(i2cNumber, writer);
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
                // Reads the enum back with the matching ReadEnum. i2cNumber is assigned only if
                // the read returns normally.
                i2cNumber = (I2cChannel)CalrivoSerializeRoot.ReadEnum<I2cChannel>(reader);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Records the failure in Parsed before the exception leaves the method.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
