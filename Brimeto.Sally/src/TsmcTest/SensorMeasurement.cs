using System;
using System.IO;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TsmcTest
{
	/// <summary>
	/// Angle measurement data from one sensor.
	/// <para/>
	/// <para/>auto-generated
	/// </summary>
	/// <preliminary/>
	[Data]
	public class SensorMeasurement:
		DeviceValueType
	{
		/// <remarks/>
		public new const ushort TypeId = 11009;


			/// <summary>
			/// Declaration order here is the wire order. Equals, ToBinaryStream and
			/// ParseBinaryStream each list all seven fields, and a new field must be added to all
			/// three in the same position.
			/// </summary>
			private Brimeto.Types.TU16 fineA; 
			private Brimeto.Types.TU16 fineB; 
			private Brimeto.Types.TU16 period; 
			private Brimeto.Types.TD32 anglePerPeriod; 
			private Brimeto.Types.TD64 angle; 
			private Brimeto.Types.TD32 fineAScaled; 
			private Brimeto.Types.TD32 fineBScaled; 	
		/// <summary>
		/// Constructor for SensorMeasurement
		/// <para/>
		/// auto-generated
		/// </summary>
		public SensorMeasurement ()
			: base()
		{


			// Every field gets its own instance, so Equals and ToBinaryStream can call on them
			// without a null check.
			this.fineA =  new TU16();
			this.fineB =  new TU16();
			this.period =  new TU16();
			this.anglePerPeriod =  new TD32();
			this.angle =  new TD64();
			this.fineAScaled =  new TD32();
			this.fineBScaled =  new TD32();

		}

		/// <summary>
		/// Constructor for SensorMeasurement
		/// <para/>
		/// auto-generated
		/// </summary>
			/// <param name=" fineA"> </param>
			/// <param name=" fineB"> </param>
			/// <param name=" period"> </param>
			/// <param name=" anglePerPeriod"> </param>
			/// <param name=" angle"> </param>
			/// <param name=" fineAScaled"> </param>
			/// <param name=" fineBScaled"> </param>
		public SensorMeasurement (Brimeto.Types.TU16 fineA, 
			Brimeto.Types.TU16 fineB, 
			Brimeto.Types.TU16 period, 
			Brimeto.Types.TD32 anglePerPeriod, 
			Brimeto.Types.TD64 angle, 
			Brimeto.Types.TD32 fineAScaled, 
			Brimeto.Types.TD32 fineBScaled)
			: base()
		{
			// Values are kept as passed. A null argument makes later Equals or ToBinaryStream
			// calls throw NullReferenceException.
			this.fineA = fineA;
			this.fineB = fineB;
			this.period = period;
			this.anglePerPeriod = anglePerPeriod;
			this.angle = angle;
			this.fineAScaled = fineAScaled;
			this.fineBScaled = fineBScaled;

		}

		/// <summary>
		/// Gets/Sets FineA
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 FineA
		{
			get {return this.fineA;}
			set {this.fineA = value;}
		}

		/// <summary>
		/// Gets/Sets FineB
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 FineB
		{
			get {return this.fineB;}
			set {this.fineB = value;}
		}

		/// <summary>
		/// Gets/Sets Period
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TU16 Period
		{
			get {return this.period;}
			set {this.period = value;}
		}

		/// <summary>
		/// Gets/Sets AnglePerPeriod
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD32 AnglePerPeriod
		{
			get {return this.anglePerPeriod;}
			set {this.anglePerPeriod = value;}
		}

		/// <summary>
		/// Gets/Sets Angle
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD64 Angle
		{
			get {return this.angle;}
			set {this.angle = value;}
		}

		/// <summary>
		/// Gets/Sets FineAScaled
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD32 FineAScaled
		{
			get {return this.fineAScaled;}
			set {this.fineAScaled = value;}
		}

		/// <summary>
		/// Gets/Sets FineBScaled
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Types.TD32 FineBScaled
		{
			get {return this.fineBScaled;}
			set {this.fineBScaled = value;}
		}
		/// <summary>
		/// The unique type id.
		/// <para/>
		/// auto-generated
		/// </summary>
		public override ushort Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Gets the hash code. HashCode is overridden due to inherit from 
		/// GenericType and Data_Body. Because compiler gives a warning,
		/// and this type is not needed for Dictionaries/Hashtables.
		/// 
		/// </summary>
		/// <returns>Hash Code for object.</returns>
		public override int GetHashCode()
		{
			// A constant hash is always consistent with Equals, but every instance falls into one
			// bucket if used as a key.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object.
		/// </summary>
		/// <remarks/>
		/// <param name="obj">The <see cref="object"/> to compare with the current Object.</param>
		/// <returns><c>true</c> if the specified Object is equal to the current Object; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj)
		{
			SensorMeasurement ls;
			if (obj == null)
			{
				return false;
			}

			// Only an exact SensorMeasurement is compared field by field. Any other type falls
			// through to base.Equals.
			if (obj.GetType() == typeof(SensorMeasurement))
			{
				ls = (SensorMeasurement)obj;

				// Fields are compared in declaration order, and the first mismatch returns false.
				if (this.fineA.Equals(ls.fineA) == false) { return false; };
				if (this.fineB.Equals(ls.fineB) == false) { return false; };
				if (this.period.Equals(ls.period) == false) { return false; };
				if (this.anglePerPeriod.Equals(ls.anglePerPeriod) == false) { return false; };
				if (this.angle.Equals(ls.angle) == false) { return false; };
				if (this.fineAScaled.Equals(ls.fineAScaled) == false) { return false; };
				if (this.fineBScaled.Equals(ls.fineBScaled) == false) { return false; };
				return true;
			}	
			return base.Equals(obj);
		}

		/// <summary>
		/// Equality operator.
		/// </summary>
		/// <param name="a">Object to compare.</param>
		/// <param name="b">Object to compare.</param>
		/// <returns> Returns true if the values are equal</returns>
		public static bool operator == (SensorMeasurement a, SensorMeasurement b)
		{
			// Two nulls compare equal. A null left side is unequal to any non-null right side.
			// Otherwise Equals decides.
			if ((object)a == null  && (object)b == null)
			{
				return true;
			}

			if ((object)a == null)
			{
				return false;
			}
			
			return a.Equals((object)b);	
		}

		/// <summary>
		/// Non equality operator.
		/// </summary>
		/// <param name="a">Object to compare.</param>
		/// <param name="b">Object to compare.</param>
		/// <returns> Returns false if the values are equal.</returns>
		public static bool operator != (SensorMeasurement a, SensorMeasurement b)
		{
			return !(a == b);
		}


		/// <summary>
		/// The method is used to convert SensorMeasurement from a managed structure into a byte 
		/// stream. Serialization of SensorMeasurement
		/// </summary>
		/// <returns>Byte stream for SensorMeasurement</returns>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				// AngleMeasurement_Event writes two of these back to back. Changing the length or
				// order of this layout shifts sensor2 and every field after it in the event.
				this.fineA.ToBinaryStream(writer);
				this.fineB.ToBinaryStream(writer);
				this.period.ToBinaryStream(writer);
				this.anglePerPeriod.ToBinaryStream(writer);
				this.angle.ToBinaryStream(writer);
				this.fineAScaled.ToBinaryStream(writer);
				this.fineBScaled.ToBinaryStream(writer);

			}
			catch (Exception)
			{
				throw;
			}
	
		}

		/// <summary>
		/// Parses binary stream into SensorMeasurement.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Read order mirrors ToBinaryStream exactly. The explicit type arguments fix which
				// reader each field uses.
				Globals.UnPack<Brimeto.Types.TU16>(reader, out this.fineA );
				Globals.UnPack<Brimeto.Types.TU16>(reader, out this.fineB );
				Globals.UnPack<Brimeto.Types.TU16>(reader, out this.period );
				Globals.UnPack<Brimeto.Types.TD32>(reader, out this.anglePerPeriod );
				Globals.UnPack<Brimeto.Types.TD64>(reader, out this.angle );
				Globals.UnPack<Brimeto.Types.TD32>(reader, out this.fineAScaled );
				Globals.UnPack<Brimeto.Types.TD32>(reader, out this.fineBScaled );

				// Parsed becomes Ok only after all seven reads succeed. A failure sets Error and
				// rethrows, and fields already read keep their new values.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
	
				throw;
			}
		}
		

	}

}
