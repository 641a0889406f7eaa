/*
 * Defines the client-to-server request that names which AD converter to read, as a single AdcSel
 * enum value. It identifies itself with Func_Id 0x0B, Func_InterfaceId 0x0F and Func_Name
 * "ReadAdc". Its whole payload is that enum, which is written and read through
 * CalrivoSerializeRoot.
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
    public class ReadAdc_Request : DeviceRequest<ReadAdc_Request>
    {
        /// <summary>
        /// Unique Request-ID.
        /// </summary>
        public const byte Id = 0x0B;

        /// <summary>
        /// ReadAdc.AdConverter
        /// </summary>
        private AdcSel adConverter;
        /// <summary>
        /// ReadAdc.AdConverter
        /// </summary>
        public AdcSel AdConverter { get { return adConverter; } set { adConverter = value; } }

        #region construction
        #region construction

        /// <summary>
        /// Defaults the selector to AdcSel.OnX35BoardAdc, so a request created without arguments
        /// still has a defined value to write.
        /// </summary>
        public ReadAdc_Request()
        {
            adConverter = AdcSel.OnX35BoardAdc;
        }

        /// <summary>
        /// Stores the selector as given, with no range check on the enum value.
        /// </summary>
        public ReadAdc_Request( AdcSel adConverter)
        {
            this.adConverter = adConverter;
        }

        #endregion construction


        #endregion construction

        /// <summary>
        /// ReadAdc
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
            // Same value as the Id constant; keep the two in step.
            get { return 0x0B; }
        }

        public override string Func_Name
        {
            get
            {
                return "ReadAdc";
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
            // Returns 0 as a TU16, cast through ushort so that the TU16 conversion from ushort is
            // the one applied.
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
                // The enum is the entire payload, and its byte encoding is left to
                // CalrivoSerializeRoot.WriteEnum.
                CalrivoSerializeRoot.WriteEnum<AdcSel>(adConverter, writer);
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
                // Reads the enum back with the matching ReadEnum. If ReadEnum throws, adConverter
                // is never assigned and keeps its previous value.
                adConverter = (AdcSel)CalrivoSerializeRoot.ReadEnum<AdcSel>(reader);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Marks the parse as failed before rethrowing, so callers can inspect Parsed even
                // after catching the exception.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
