/*
 * Defines the server-to-client answer to ScanI2c: a single TArray of TU32 values, exposed through
 * the I2cAddress property. Its identity values match ScanI2c_Request, with Func_Id 0x0A and
 * Func_Name "ScanI2c", and it uses Func_InterfaceId 0x0F. The payload consists only of the array's
 * own encoding.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable message (Response) class of domain PCSTEST in interface PCSTEST_Interface.
    /// Transmission-Direction: from Server to Client only.
    /// </summary>
    [Response]
    public class ScanI2c_Response : DeviceResponse<ScanI2c_Response>
    {
        /// <summary>
        /// Unique Response-ID.
        /// </summary>
        public const byte Id = 0x0A;

        /// <summary>
        /// ScanI2c.I2cAddress
        /// </summary>
        private TArray<TU32> i2cAddress;
        /// <summary>
        /// ScanI2c.I2cAddress
        /// </summary>
        public TU32[] I2cAddress { get { return (TU32[])i2cAddress; } set { i2cAddress = (TArray<TU32>)value; } }

        #region construction
        #region construction

        public ScanI2c_Response()
        {
            // A new TArray instance, so a default response has an array object for ToBinaryStream
            // to call.
            i2cAddress = new TArray<TU32>();
        }

        /// <summary>
        /// The I2cAddress property converts this TArray to and from TU32[] by casting.
        /// </summary>
        public ScanI2c_Response( TArray<TU32> i2cAddress)
        {
            this.i2cAddress = i2cAddress;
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
            // Same value as the Id constant and as ScanI2c_Request.Id.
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
                // The array is the whole payload. Its element count and layout come from
                // TArray.ToBinaryStream.
                i2cAddress.ToBinaryStream(writer);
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
                // Replaces i2cAddress with the unpacked array.
                Globals.UnPack(reader, out i2cAddress);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // On failure Parsed is set to Failed, and then the original exception is rethrown.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
