using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Get the current scanning state.
    /// /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Response"]/*' />
    [Response]
    public class GetScanState_Response : DeviceResponse<GetScanState_Response>
    {
        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x3C;

        /// <summary>
        /// state
        /// </summary>
        private SuspendableTaskState state;

        /// <summary>
        /// Get the current scanning state.
        /// </summary>
        public GetScanState_Response()
        {
            // Defaults to Idle, so an unparsed response reports no scan in progress.
            state = Brimeto.Sally.InstrumentManager.SuspendableTaskState.Idle;
        }

        /// <summary>
        /// Get the current scanning state.
        /// </summary>
        /// <param name="state">state</param>
        public GetScanState_Response(SuspendableTaskState state)
        {
            // Any value of the enum type is accepted as given.
            this.state = state;
        }

        /// <summary>
        /// state
        /// </summary>
        public SuspendableTaskState State
        {
            get
            {
                return this.state;
            }
            set
            {
                this.state = value;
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
                // 60 is 0x3C in decimal, the request's Id.
                return 60;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "GetScanState";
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
                // The state is the only payload and is written through the shared enum writer so
                // that the reader can decode it.
                CalrivoSerializeRoot.WriteEnum<SuspendableTaskState>(state, writer);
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
            // The cast accepts whatever ReadEnum returns; any range checking is up to that helper.
            try
            {
                // parse state (SuspendableTaskState)
                this.state = (SuspendableTaskState)CalrivoSerializeRoot.ReadEnum<SuspendableTaskState>(reader);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Parsed becomes Error; state may still hold its previous value.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
}
