/*
 * Defines a parameterless request for the StopAccGainCalibration function, which reports function
 * id 14 and interface id 36. Its ToBinaryStream writes no bytes, and its ParseBinaryStream reads
 * none before marking the request Complete.
 */
using System;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;
using System.ComponentModel;

namespace Brimeto.Sally.PcsService
{
    [Request]
    public class StopAccGainCalibration_Request : DeviceRequest<StopAccGainCalibration_Request>
    {
        /// <summary>
        /// Kept equal to the value that Func_Id returns.
        /// </summary>
        public const byte Id = 14;
        
        public StopAccGainCalibration_Request()
        {
        }
        		
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                return false;
            }
        }	

        public override byte Func_Id
        {
            get
            {
                return 14;
            }
        }
        
        public override string Func_Name
        {
            get	
            {
                return "StopAccGainCalibration";
            }
        }
        
        public override byte Func_InterfaceId
        {
            get
            {
                return 36;
            }
        }

        public override TU16 DefaultTimeOut
        {
            get
            {
                return 0;
            }
        }

    	public override void ToBinaryStream(System.IO.BinaryWriter writer) 
    	{
            try
            {
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        /// <summary>
        /// Consumes nothing from the reader and ignores count. The only effect is Parsed becoming
        /// Complete.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception ex)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

}
