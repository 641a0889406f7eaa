using System;
using System.ComponentModel;
using Brimeto.Types;
using Brimeto.Core.CommonTypes;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Pcs
{
    /// <summary>
    ///  Allows AngleCompensation of the vertical and horizontal axes.
    /// </summary>
    [ClientEvent]
    public class AngleCompensation_Event : DeviceEventFromClient<AngleCompensation_Event>
    { 
        /// <summary>
        ///   Horizontal angle compensation.
        /// </summary>
        private TD64 horComp;
        /// <summary>
        ///   Vertical angle compensation.
        /// </summary>
        private TD64 vertComp;
        /// <summary>
        ///   Horizontal angle compensation in tracking mode in order to facilitate search.
        /// </summary>
        private TD64 horTrkTempCorr;
        /// <summary>
        ///   Vertical angle compensation in tracking mode in order to facilitate search from positions outside the scan pattern.
        /// </summary>
        private TD64 vertTrkTempCorr;
 
        public AngleCompensation_Event()
            : base()
        {
            // The fixed corrections start at an explicit 0, while the tracking corrections use the
            // default TD64 constructor.
            horComp = new TD64(0);
            vertComp = new TD64(0);
            horTrkTempCorr = new TD64();
            vertTrkTempCorr = new TD64();
        }

        /// <summary>
        /// Stores the given objects without copying; a null makes ToBinaryStream throw.
        /// </summary>
        public AngleCompensation_Event(TD64 horComp, TD64 vertComp, 
            TD64 horTrkTempCorr, TD64 vertTrkTempCorr)
        {
            this.horComp = horComp; 
            this.vertComp = vertComp; 
            this.horTrkTempCorr = horTrkTempCorr; 
            this.vertTrkTempCorr = vertTrkTempCorr; 
        }
        /// <summary>
        ///   Horizontal angle compensation.
        /// </summary>
        public TD64 HorComp
        {
            get { return horComp; }
            set { horComp = value; }
        }

        /// <summary>
        ///   Vertical angle compensation.
        /// </summary>
        public TD64 VertComp
        {
            get { return vertComp; }
            set { vertComp = value; }
        }

        /// <summary>
        ///   Horizontal angle compensation in tracking mode in order to facilitate search.
        /// </summary>
        public TD64 HorTrkTempCorr
        {
            get { return horTrkTempCorr; }
            set { horTrkTempCorr = value; }
        }

        /// <summary>
        ///   Vertical angle compensation in tracking mode in order to facilitate search from positions outside the scan pattern.
        /// </summary>
        public TD64 VertTrkTempCorr
        {
            get { return vertTrkTempCorr; }
            set { vertTrkTempCorr = value; }
        }
        /// <summary>
        ///  Event id.
        /// </summary>
        public const byte Id = 6; 
        /// <summary>
        /// Id 6 is in the same interface 3, but this is sent from the client, not the server.
        /// </summary>
        public override byte Func_Id
        {
            get { return Id;  }
        }

        [DefaultValue(false)]
        public override bool IsInternal
        {
            get { return false;  }
        }

        public override string Func_Name
        {
            get { return "AngleCompensation";  }
        }

        public override byte Func_InterfaceId
        {
            get { return 3;  }
        } 
        /// <summary>
        ///   Event output. 
        /// </summary>
        public override void ToBinaryStream(System.IO.BinaryWriter writer)
        {
            try
            {
                // Order: horizontal, vertical, then the two tracking corrections;
                // ParseBinaryStream reads them in the same order.
                horComp.ToBinaryStream(writer);
                vertComp.ToBinaryStream(writer);
                horTrkTempCorr.ToBinaryStream(writer);
                vertTrkTempCorr.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        ///   Event input.
        /// </summary>
        public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
        {
            try
            {
                // Each UnPack replaces the field with a new object from the stream.
                Globals.UnPack(reader, out horComp);
                Globals.UnPack(reader, out vertComp);
                Globals.UnPack(reader, out horTrkTempCorr);
                Globals.UnPack(reader, out vertTrkTempCorr);
                // Set only after all four values were read.
                Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                Parsed = ParsedStatus.Failed;
                throw;
            }
        } 
    }
}
