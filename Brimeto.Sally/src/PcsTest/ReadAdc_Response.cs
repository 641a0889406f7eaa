/*
 * Defines the server-to-client answer to a ReadAdc request: the AdcSel that was read and an array
 * of Ad7997ChannelData entries. It uses the same Func_Id 0x0B and Func_Name "ReadAdc" as
 * ReadAdc_Request, with Func_InterfaceId 0x0F. On the wire the enum, written by
 * CalrivoSerializeRoot, comes first and the TArray's own encoding follows. ParseBinaryStream reads
 * them back in that order.
 */
using System;
using System.IO;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Sally.Mx35Test;

namespace Brimeto.Sally.PcsTest
{
    /// <summary>
    /// Generated serializable message (Response) class of domain PCSTEST in interface PCSTEST_Interface.
    /// Transmission-Direction: from Server to Client only.
    /// </summary>
    [Response]
    public class ReadAdc_Response : DeviceResponse<ReadAdc_Response>
    {
        /// <summary>
        /// Unique Response-ID.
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

        /// <summary>
        /// ReadAdc.Info
        /// </summary>
        private TArray<Ad7997ChannelData> info;
        /// <summary>
        /// ReadAdc.Info
        /// </summary>
        public Ad7997ChannelData[] Info { get { return (Ad7997ChannelData[])info; } set { info = (TArray<Ad7997ChannelData>)value; } }

        #region construction
        #region construction

        /// <summary>
        /// Starts with the OnX35BoardAdc selector and a new TArray instance, so ToBinaryStream has
        /// an array object to write.
        /// </summary>
        public ReadAdc_Response()
        {
            adConverter = AdcSel.OnX35BoardAdc;
            info = new TArray<Ad7997ChannelData>();
        }

        /// <summary>
        /// Takes the array as a TArray, while the Info property exposes it as Ad7997ChannelData[]
        /// through casts in both directions.
        /// </summary>
        public ReadAdc_Response( AdcSel adConverter, TArray<Ad7997ChannelData> info)
        {
            this.adConverter = adConverter;
            this.info = info;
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
            // Same value as this class's Id constant and as ReadAdc_Request.Id.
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
            get { return (TU16)(ushort)0; }
        }
        #endregion

        #region serializing
        #region serializing
        #region serializing


        /// <summary>
        /// Writes the enum first, then the array. The array's own ToBinaryStream decides how its
        /// length and elements are laid out.
        /// </summary>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                CalrivoSerializeRoot.WriteEnum<AdcSel>(adConverter, writer);
                info.ToBinaryStream(writer);
            }
            catch(Exception )	
            {
                throw;
            }
        }

        /// <summary>
        /// Reads the enum, then unpacks the array into info. If the array read throws, adConverter
        /// already holds the newly read value.
        /// </summary>
        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                adConverter = (AdcSel)CalrivoSerializeRoot.ReadEnum<AdcSel>(reader);
                Globals.UnPack(reader, out info);

                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // Sets Parsed to Failed and rethrows, leaving whatever fields were already read in
                // place.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }

        #endregion serializing
        #endregion serializing
        #endregion serializing
    }
}
