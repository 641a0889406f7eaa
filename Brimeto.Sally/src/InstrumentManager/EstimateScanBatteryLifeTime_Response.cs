using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Estimate the remaining battery lifetime while scanning.
    /// /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class EstimateScanBatteryLifeTime_Response : DeviceResponse<EstimateScanBatteryLifeTime_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x39;

        /// <summary>
        /// lifeTime
        /// </summary>
        private TU32 lifeTime;

        /// <summary>
        /// Estimate the remaining battery lifetime while scanning.
        /// </summary>
        public EstimateScanBatteryLifeTime_Response()
        {
            // Starts as a fresh TU32, so the write method has a value to write before any parse.
            lifeTime = new TU32();
        }

        /// <summary>
        /// Estimate the remaining battery lifetime while scanning.
        /// </summary>
        /// <param name="lifeTime">lifeTime</param>
        public EstimateScanBatteryLifeTime_Response(TU32 lifeTime)
        {
            // The given instance is stored; a null argument would make the write method throw.
            this.lifeTime = lifeTime;
        }

        /// <summary>
        /// lifeTime
        /// </summary>
        public TU32 LifeTime
        {
            get
            {
                return this.lifeTime;
            }
            set
            {
                // Null is not rejected here.
                this.lifeTime = value;
            }
        }

        /// <summary>
        /// This property returns true if the execution of the function is allowed only on the Brimeto internal level 
        /// (for all Brimeto geodetic instruments) otherwise returns false.
        /// </summary>
        [DefaultValue(false)]
        public override bool IsInternal
        {
            get
            {
                // Always false for this response.
                return false;
            }
        }

        /// <summary>
        /// Defines the function.
        /// </summary>
        public override byte Func_Id
        {
            get
            {
                // 57 is 0x39, matching the request's Id.
                return 57;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "EstimateScanBatteryLifeTime";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14, matching the request.
                return 14;
            }
        }


        /// <summary>
        /// Gets the default between request-response communication time out value.
        /// </summary>
        public override TU16 DefaultTimeOut
        {
            get
            {
                // Zero default timeout.
                return 0;
            }
        }


        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The single TU32 is the whole payload; the parse method must read the same single
                // value.
                lifeTime.ToBinaryStream(writer);
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Read statements from current binary reader and process it.
        /// </summary>
        /// <param name="count">The length of data items in the reader.</param>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            // lifeTime is the only field read; count is not checked against it.
            try
            {
                // parse lifeTime (TU32)
                Globals.UnPack<TU32>(reader, out this.lifeTime);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed becomes Error, while lifeTime may keep its value from before the call.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
