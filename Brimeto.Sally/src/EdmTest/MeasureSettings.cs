/*
 * Holds two TD64 settings as a single variable with id 5387, category 1 and interface id 21. The
 * payload is ModePrismSlowDac1 followed by ModePrismSlowDac2. ToBinaryStream and ParseBinaryStream
 * both follow that order, so the two methods must change together. Equals compares the two fields
 * one after the other, and the == and != operators route through it. Parsed reports whether the
 * last read got through both values.
 */
using Brimeto.Types.Devices;
using Brimeto.Types;
using System;
using System.Xml.Serialization;
using System.IO;


namespace Brimeto.Sally.EdmTest
{
    [VariableAttribute()]
    public class MeasureSettings : VariableType
    {
        public const ushort VariableId = 5387;

        #region Fields

        /// <summary>
        /// Declared in the same order in which the values are written and read, first DAC1 and then
        /// DAC2.
        /// </summary>
        private TD64 modePrismSlowDac1;
        private TD64 modePrismSlowDac2;

        #endregion Fields

        #region Constructors

        public MeasureSettings()
        {
            // Defaults are -3.0 for the first value and -2.25 for the second.
            this.ModePrismSlowDac1 = new TD64(-3.0);
            this.ModePrismSlowDac2 = new TD64(-2.25);
        }
        
        /// <summary>
        /// Both arguments are stored as given, and a null one causes a throw later in
        /// ToBinaryStream or Equals.
        /// </summary>
        public MeasureSettings(TD64 modePrismSlowDac1, TD64 modePrismSlowDac2)
        {
            this.ModePrismSlowDac1 = modePrismSlowDac1;
            this.ModePrismSlowDac2 = modePrismSlowDac2;
        }

        #endregion Constructors

        #region Properties

        public TD64 ModePrismSlowDac1
        {
            get { return modePrismSlowDac1; }
            set { modePrismSlowDac1 = value; }
        }

        public TD64 ModePrismSlowDac2
        {
            get { return modePrismSlowDac2; }
            set { modePrismSlowDac2 = value; }
        }

        #endregion Properties

        #region Methods

        public override ushort Variable_Id
        {
            get
            {
                return MeasureSettings.VariableId;
            }
        }

        public override ushort Category
        {
            get
            {
                return 1;
            }
        }

        public override byte Func_InterfaceId
        {
            get
            {
                return 21;
            }
        }
      
        /// <summary>
        /// Every instance returns 0, so any two equal objects hash alike no matter what their
        /// fields hold.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }


        /// <summary>
        /// Returns true, when all public member variables are equal.
        /// </summary>
        /// <param name="obj">The object to test for equality</param>
        public override bool Equals(Object obj)
        {
            if (obj == null)
            {
                return false;
            }

            MeasureSettings compareTo;
            // Only an object whose runtime type is exactly MeasureSettings is compared field by
            // field; anything else goes to base.Equals.
            if (obj.GetType() == typeof(MeasureSettings))
            {
                compareTo = (MeasureSettings)obj;

                // The fields are compared in order, and the first one that differs returns false
                // without checking the second.
                if (!this.ModePrismSlowDac1.Equals(compareTo.ModePrismSlowDac1)) { return false; }
                if (!this.ModePrismSlowDac2.Equals(compareTo.ModePrismSlowDac2)) { return false; }
                return true;
            }
            return base.Equals(obj);
        }

        public static bool operator ==(MeasureSettings a, MeasureSettings b)
        {
            // Reference checks done through object, so == is not re-entered while testing for
            // null.
            if ((System.Object)a == null && (System.Object)b == null)
            {
                return true; // both null
            }

            if ((System.Object)a == null)
            {
                return false;
            }
            return a.Equals(b);
        }

        public static bool operator !=(MeasureSettings a, MeasureSettings b)
        {
            return !(a == b);
        }

        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                // ModePrismSlowDac1 is written first; swapping these two lines, or the two reads
                // below, would exchange the values on the other side.
                ModePrismSlowDac1.ToBinaryStream(writer);
                ModePrismSlowDac2.ToBinaryStream(writer);
            }
            catch (Exception)
            {
                throw;
            }
        }

        public override void ParseBinaryStream(BinaryReader reader, int count)
        {
            try
            {
                // Reads back in write order: the first TD64 goes to modePrismSlowDac1, the second
                // to modePrismSlowDac2.
                Globals.UnPack<TD64>(reader, out this.modePrismSlowDac1);
                Globals.UnPack<TD64>(reader, out this.modePrismSlowDac2);
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                // If the second read throws, modePrismSlowDac1 already holds its new value while
                // Parsed is set to Failed and the exception propagates.
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
        #endregion Methods
    }
}
