using System;
using Brimeto.Types.Devices;
using System.IO;
using Brimeto.Types;
using System.ComponentModel;

namespace Brimeto.Sally.InstrumentManager
{
    /// <summary>
    /// Turns instrument around to a given Direction given as delta angles relative to the current Direction.
    /// </summary>
    /// <include file='i_xmldoc.xml' path='doc/member[@name="Request"]/*' />
    [Request]
    public class RelativeTurnTo_Request : DeviceRequest<RelativeTurnTo_Request>
    {
        #region - Members -

        /// <summary>
        /// Identifier for the Brimeto function.
        /// </summary>
        public const byte Id = 0x38;

        /// <summary>
        /// Angle accuracy of type TD64
        /// </summary>
        private TD64 accuracy;

        /// <summary>
        /// Horizontal angle of type TD64
        /// </summary>
        private TD64 hAngle;

        /// <summary>
        /// Vertical angle of type TD64
        /// </summary>
        private TD64 vAngle;
        #endregion


        #region - Constructor(s) -

        /// <summary>
        /// Turns instrument around to a given Direction given as delta angles relative to the current Direction.
        /// </summary>
        public RelativeTurnTo_Request()
        {
            // Each field gets a fresh TD64, so the write method never meets a null field after
            // default construction.
            accuracy = new TD64();
            hAngle = new TD64();
            vAngle = new TD64();
        }

        /// <summary>
        /// Turns instrument around to a given Direction given as delta angles relative to the current Direction.
        /// </summary>
        /// <param name="accuracy">Angle accuracy of type TD64</param>
        /// <param name="hAngle">Horizontal angle of type TD64</param>
        /// <param name="vAngle">Vertical angle of type TD64</param>
        public RelativeTurnTo_Request(TD64 accuracy, TD64 hAngle, TD64 vAngle)
        {
            // The argument instances are stored as given; callers that pass null will make the
            // write method throw.
            this.accuracy = accuracy;
            this.hAngle = hAngle;
            this.vAngle = vAngle;
        }

        #endregion

        #region - Attributes -


        /// <summary>
        /// Angle accuracy of type TD64
        /// </summary>
        public TD64 Accuracy
        {
            // The stored instance is returned as is; changes to it affect what is serialized.
            get
            {
                return this.accuracy;
            }
            set
            {
                // Null is accepted here but would fail later, in the write method.
                this.accuracy = value;
            }
        }

        /// <summary>
        /// Horizontal angle of type TD64
        /// </summary>
        public TD64 HAngle
        {
            get
            {
                return this.hAngle;
            }
            set
            {
                this.hAngle = value;
            }
        }

        /// <summary>
        /// Vertical angle of type TD64
        /// </summary>
        public TD64 VAngle
        {
            get
            {
                return this.vAngle;
            }
            set
            {
                this.vAngle = value;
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
                // Always false; the function is not restricted to the internal level.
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
                // Returns the Id constant 0x38; the response uses the literal 56.
                return Id;
            }
        }

        /// <summary>
        /// Defines the function name.
        /// </summary>
        public override string Func_Name
        {
            get
            {
                return "RelativeTurnTo";
            }
        }

        /// <summary>
        /// Defines the function interface id.
        /// </summary>
        public override byte Func_InterfaceId
        {
            get
            {
                // Interface 14, matching the response.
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


        #endregion

        #region - Serialization -

        /// <summary>
        /// Writes the object data to the binary stream.
        /// </summary>
        /// <exception cref="System.Exception">On error.</exception>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // The wire order is accuracy, then horizontal, then vertical angle; the parse
                // method reads in the same order, so the two must change together.
                accuracy.ToBinaryStream(writer);
                hAngle.ToBinaryStream(writer);
                vAngle.ToBinaryStream(writer);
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
            // The fields are read in exactly the order they are written; swapping any two would
            // put the angles into the wrong fields without raising an error.
            try
            {
                // parse accuracy (TD64)
                Globals.UnPack<TD64>(reader, out this.accuracy);

                // parse hAngle (TD64)
                Globals.UnPack<TD64>(reader, out this.hAngle);

                // parse vAngle (TD64)
                Globals.UnPack<TD64>(reader, out this.vAngle);

                // parse default command code 
                Parsed = ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // Fields read before the failure keep their new values; only Parsed marks the
                // object as invalid.
                Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion
    }
}
