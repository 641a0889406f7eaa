/*
 * Holds one raw distance record made of a 32-bit header, a sync time, a reference pulse and a
 * target pulse, followed by sixteen reference and sixteen target 16-bit samples. It provides value
 * equality and a fixed binary layout. Callers either use the parameterless constructor, which
 * fills every field with a fresh default instance, or pass all thirty-six values in order.
 * ToBinaryStream writes the fields in declaration order, and ParseBinaryStream reads them back in
 * that same order through Globals.UnPack, then marks the record Complete or Failed. The write and
 * read sequences must stay in step: adding, removing or reordering a field in one but not the
 * other makes every later field come from the wrong bytes.
 */
using System;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Core.CommonTypes;

namespace Brimeto.Sally.EdmTest
{
	[Data]

	public class RawDistanceData2 : DeviceValueType
	{
		/// <summary>
		/// Returned by the Type_Id override below, so every instance of this class reports this
		/// same value whatever its field contents.
		/// </summary>
		public const UInt16 TypeId = 5389;

		/// <summary>
		/// Fields are declared in the same order they are written and read, which keeps the
		/// constructor, Equals and both stream methods easy to compare against one another.
		/// </summary>
		private TU32 header;
		private TSyncTime measureTime;
		/// <summary>
		/// The two pulse records sit between the sync time and the samples in the stream, so a
		/// change to RawPulseData2's own serialized size shifts where every sample is read from.
		/// </summary>
		private RawPulseData2 referencePulse;
		private RawPulseData2 targetPulse;
		/// <summary>
		/// The sixteen reference samples are separate fields rather than an array, so each one is
		/// written and read on its own, in index order 0 to 15.
		/// </summary>
		private TU16 refSample0;
		private TU16 refSample1;
		private TU16 refSample2;
		private TU16 refSample3;
		private TU16 refSample4;
		private TU16 refSample5;
		private TU16 refSample6;
		private TU16 refSample7;
		private TU16 refSample8;
		private TU16 refSample9;
		private TU16 refSample10;
		private TU16 refSample11;
		private TU16 refSample12;
		private TU16 refSample13;
		private TU16 refSample14;
		private TU16 refSample15;
		/// <summary>
		/// All sixteen target samples follow the last reference sample in the stream, giving
		/// thirty-two consecutive 16-bit sample entries after the two pulses.
		/// </summary>
		private TU16 targetSample0;
		private TU16 targetSample1;
		private TU16 targetSample2;
		private TU16 targetSample3;
		private TU16 targetSample4;
		private TU16 targetSample5;
		private TU16 targetSample6;
		private TU16 targetSample7;
		private TU16 targetSample8;
		private TU16 targetSample9;
		private TU16 targetSample10;
		private TU16 targetSample11;
		private TU16 targetSample12;
		private TU16 targetSample13;
		private TU16 targetSample14;
		private TU16 targetSample15;

		/// <summary>
		/// Gives every field its own new instance so that Equals and ToBinaryStream, which call a
		/// method on each field, have no field to find unset on a freshly built record.
		/// </summary>
		public RawDistanceData2 ()
		{
			this.header = new TU32 ();
			this.measureTime = new TSyncTime ();
			this.referencePulse = new RawPulseData2 ();
			this.targetPulse = new RawPulseData2 ();
			this.refSample0 = new TU16 ();
			this.refSample1 = new TU16 ();
			this.refSample2 = new TU16 ();
			this.refSample3 = new TU16 ();
			this.refSample4 = new TU16 ();
			this.refSample5 = new TU16 ();
			this.refSample6 = new TU16 ();
			this.refSample7 = new TU16 ();
			this.refSample8 = new TU16 ();
			this.refSample9 = new TU16 ();
			this.refSample10 = new TU16 ();
			this.refSample11 = new TU16 ();
			this.refSample12 = new TU16 ();
			this.refSample13 = new TU16 ();
			this.refSample14 = new TU16 ();
			this.refSample15 = new TU16 ();
			this.targetSample0 = new TU16 ();
			this.targetSample1 = new TU16 ();
			this.targetSample2 = new TU16 ();
			this.targetSample3 = new TU16 ();
			this.targetSample4 = new TU16 ();
			this.targetSample5 = new TU16 ();
			this.targetSample6 = new TU16 ();
			this.targetSample7 = new TU16 ();
			this.targetSample8 = new TU16 ();
			this.targetSample9 = new TU16 ();
			this.targetSample10 = new TU16 ();
			this.targetSample11 = new TU16 ();
			this.targetSample12 = new TU16 ();
			this.targetSample13 = new TU16 ();
			this.targetSample14 = new TU16 ();
			this.targetSample15 = new TU16 ();
		}

		/// <summary>
		/// Arguments are taken in the same order as the fields and the stream layout. None is
		/// checked, so if a null is passed for any reference-typed field, the error shows up later
		/// when Equals or ToBinaryStream calls a method on that field.
		/// </summary>
		public RawDistanceData2 (TU32 header, 
			TSyncTime measureTime, 
			RawPulseData2 referencePulse, 
			RawPulseData2 targetPulse, 
			TU16 refSample0, 
			TU16 refSample1, 
			TU16 refSample2, 
			TU16 refSample3, 
			TU16 refSample4, 
			TU16 refSample5, 
			TU16 refSample6, 
			TU16 refSample7, 
			TU16 refSample8, 
			TU16 refSample9, 
			TU16 refSample10, 
			TU16 refSample11, 
			TU16 refSample12, 
			TU16 refSample13, 
			TU16 refSample14, 
			TU16 refSample15, 
			TU16 targetSample0, 
			TU16 targetSample1, 
			TU16 targetSample2, 
			TU16 targetSample3, 
			TU16 targetSample4, 
			TU16 targetSample5, 
			TU16 targetSample6, 
			TU16 targetSample7, 
			TU16 targetSample8, 
			TU16 targetSample9, 
			TU16 targetSample10, 
			TU16 targetSample11, 
			TU16 targetSample12, 
			TU16 targetSample13, 
			TU16 targetSample14, 
			TU16 targetSample15)
		{
			// Each argument is stored as given, and the defaults from the parameterless
			// constructor are not used here.
			this.header = header;
			this.measureTime = measureTime;
			this.referencePulse = referencePulse;
			this.targetPulse = targetPulse;
			this.refSample0 = refSample0;
			this.refSample1 = refSample1;
			this.refSample2 = refSample2;
			this.refSample3 = refSample3;
			this.refSample4 = refSample4;
			this.refSample5 = refSample5;
			this.refSample6 = refSample6;
			this.refSample7 = refSample7;
			this.refSample8 = refSample8;
			this.refSample9 = refSample9;
			this.refSample10 = refSample10;
			this.refSample11 = refSample11;
			this.refSample12 = refSample12;
			this.refSample13 = refSample13;
			this.refSample14 = refSample14;
			this.refSample15 = refSample15;
			this.targetSample0 = targetSample0;
			this.targetSample1 = targetSample1;
			this.targetSample2 = targetSample2;
			this.targetSample3 = targetSample3;
			this.targetSample4 = targetSample4;
			this.targetSample5 = targetSample5;
			this.targetSample6 = targetSample6;
			this.targetSample7 = targetSample7;
			this.targetSample8 = targetSample8;
			this.targetSample9 = targetSample9;
			this.targetSample10 = targetSample10;
			this.targetSample11 = targetSample11;
			this.targetSample12 = targetSample12;
			this.targetSample13 = targetSample13;
			this.targetSample14 = targetSample14;
			this.targetSample15 = targetSample15;

		}
			
		/// <summary>
		/// Each property below reads or replaces one field directly, with no checking, so whatever
		/// is set is exactly what Equals compares and what ToBinaryStream writes.
		/// </summary>
		public TU32 Header
		{
			get{ return this.header;}
			set{this.header = value;}
		}

		public TSyncTime MeasureTime
		{
			get{ return this.measureTime;}
			set{this.measureTime = value;}
		}

		public RawPulseData2 ReferencePulse
		{
			get{ return this.referencePulse;}
			set{this.referencePulse = value;}
		}

		public RawPulseData2 TargetPulse
		{
			get{ return this.targetPulse;}
			set{this.targetPulse = value;}
		}

		public TU16 RefSample0
		{
			get{ return this.refSample0;}
			set{this.refSample0 = value;}
		}

		public TU16 RefSample1
		{
			get{ return this.refSample1;}
			set{this.refSample1 = value;}
		}

		public TU16 RefSample2
		{
			get{ return this.refSample2;}
			set{this.refSample2 = value;}
		}

		public TU16 RefSample3
		{
			get{ return this.refSample3;}
			set{this.refSample3 = value;}
		}

		public TU16 RefSample4
		{
			get{ return this.refSample4;}
			set{this.refSample4 = value;}
		}

		public TU16 RefSample5
		{
			get{ return this.refSample5;}
			set{this.refSample5 = value;}
		}

		public TU16 RefSample6
		{
			get{ return this.refSample6;}
			set{this.refSample6 = value;}
		}

		public TU16 RefSample7
		{
			get{ return this.refSample7;}
			set{this.refSample7 = value;}
		}

		public TU16 RefSample8
		{
			get{ return this.refSample8;}
			set{this.refSample8 = value;}
		}

		public TU16 RefSample9
		{
			get{ return this.refSample9;}
			set{this.refSample9 = value;}
		}

		public TU16 RefSample10
		{
			get{ return this.refSample10;}
			set{this.refSample10 = value;}
		}

		public TU16 RefSample11
		{
			get{ return this.refSample11;}
			set{this.refSample11 = value;}
		}

		public TU16 RefSample12
		{
			get{ return this.refSample12;}
			set{this.refSample12 = value;}
		}

		public TU16 RefSample13
		{
			get{ return this.refSample13;}
			set{this.refSample13 = value;}
		}

		public TU16 RefSample14
		{
			get{ return this.refSample14;}
			set{this.refSample14 = value;}
		}

		public TU16 RefSample15
		{
			get{ return this.refSample15;}
			set{this.refSample15 = value;}
		}

		public TU16 TargetSample0
		{
			get{ return this.targetSample0;}
			set{this.targetSample0 = value;}
		}

		public TU16 TargetSample1
		{
			get{ return this.targetSample1;}
			set{this.targetSample1 = value;}
		}

		public TU16 TargetSample2
		{
			get{ return this.targetSample2;}
			set{this.targetSample2 = value;}
		}

		public TU16 TargetSample3
		{
			get{ return this.targetSample3;}
			set{this.targetSample3 = value;}
		}

		public TU16 TargetSample4
		{
			get{ return this.targetSample4;}
			set{this.targetSample4 = value;}
		}

		public TU16 TargetSample5
		{
			get{ return this.targetSample5;}
			set{this.targetSample5 = value;}
		}

		public TU16 TargetSample6
		{
			get{ return this.targetSample6;}
			set{this.targetSample6 = value;}
		}

		public TU16 TargetSample7
		{
			get{ return this.targetSample7;}
			set{this.targetSample7 = value;}
		}

		public TU16 TargetSample8
		{
			get{ return this.targetSample8;}
			set{this.targetSample8 = value;}
		}

		public TU16 TargetSample9
		{
			get{ return this.targetSample9;}
			set{this.targetSample9 = value;}
		}

		public TU16 TargetSample10
		{
			get{ return this.targetSample10;}
			set{this.targetSample10 = value;}
		}

		public TU16 TargetSample11
		{
			get{ return this.targetSample11;}
			set{this.targetSample11 = value;}
		}

		public TU16 TargetSample12
		{
			get{ return this.targetSample12;}
			set{this.targetSample12 = value;}
		}

		public TU16 TargetSample13
		{
			get{ return this.targetSample13;}
			set{this.targetSample13 = value;}
		}

		public TU16 TargetSample14
		{
			get{ return this.targetSample14;}
			set{this.targetSample14 = value;}
		}

		public TU16 TargetSample15
		{
			get{ return this.targetSample15;}
			set{this.targetSample15 = value;}
		}
		/// <summary>
		/// Reports the class constant, so the identifier does not depend on any field value or on
		/// how the record was built.
		/// </summary>
		public override UInt16 Type_Id
		{
			get { return TypeId; }
		}

		/// <summary>
		/// Every instance hashes to 0, which keeps equal records on equal hash codes as Equals
		/// requires. It also means that hash-based collections rely on Equals to tell any two of
		/// these records apart.
		/// </summary>
		public override int GetHashCode() { return 0; }

		/// <summary>
		/// Compares field by field in declaration order and returns false at the first mismatch.
		/// For example, two records that differ only in targetSample15 pass all 35 earlier checks
		/// before returning false.
		/// </summary>
		public override bool Equals( object obj )
		{
			// A null argument is never equal, which is also what makes a == null return false for
			// a non-null a.
			if ( obj == null ) return false;
			// Requires the exact runtime type, so an instance of a derived class is not compared
			// field by field and falls through to base.Equals instead.
			if ( obj.GetType() == typeof( RawDistanceData2 ) )
			{
				RawDistanceData2 other = (RawDistanceData2) obj;
				if (!this.header.Equals(other.header)) return false;
				if (!this.measureTime.Equals(other.measureTime)) return false;
				if (!this.referencePulse.Equals(other.referencePulse)) return false;
				if (!this.targetPulse.Equals(other.targetPulse)) return false;
				if (!this.refSample0.Equals(other.refSample0)) return false;
				if (!this.refSample1.Equals(other.refSample1)) return false;
				if (!this.refSample2.Equals(other.refSample2)) return false;
				if (!this.refSample3.Equals(other.refSample3)) return false;
				if (!this.refSample4.Equals(other.refSample4)) return false;
				if (!this.refSample5.Equals(other.refSample5)) return false;
				if (!this.refSample6.Equals(other.refSample6)) return false;
				if (!this.refSample7.Equals(other.refSample7)) return false;
				if (!this.refSample8.Equals(other.refSample8)) return false;
				if (!this.refSample9.Equals(other.refSample9)) return false;
				if (!this.refSample10.Equals(other.refSample10)) return false;
				if (!this.refSample11.Equals(other.refSample11)) return false;
				if (!this.refSample12.Equals(other.refSample12)) return false;
				if (!this.refSample13.Equals(other.refSample13)) return false;
				if (!this.refSample14.Equals(other.refSample14)) return false;
				if (!this.refSample15.Equals(other.refSample15)) return false;
				if (!this.targetSample0.Equals(other.targetSample0)) return false;
				if (!this.targetSample1.Equals(other.targetSample1)) return false;
				if (!this.targetSample2.Equals(other.targetSample2)) return false;
				if (!this.targetSample3.Equals(other.targetSample3)) return false;
				if (!this.targetSample4.Equals(other.targetSample4)) return false;
				if (!this.targetSample5.Equals(other.targetSample5)) return false;
				if (!this.targetSample6.Equals(other.targetSample6)) return false;
				if (!this.targetSample7.Equals(other.targetSample7)) return false;
				if (!this.targetSample8.Equals(other.targetSample8)) return false;
				if (!this.targetSample9.Equals(other.targetSample9)) return false;
				if (!this.targetSample10.Equals(other.targetSample10)) return false;
				if (!this.targetSample11.Equals(other.targetSample11)) return false;
				if (!this.targetSample12.Equals(other.targetSample12)) return false;
				if (!this.targetSample13.Equals(other.targetSample13)) return false;
				if (!this.targetSample14.Equals(other.targetSample14)) return false;
				if (!this.targetSample15.Equals(other.targetSample15)) return false;
				return true;
			}
			// Objects of any other type are left to the base class rule.
			return base.Equals( obj );
		}

		/// <summary>
		/// Handles the null cases itself before delegating to Equals. Both null gives true, a null
		/// with b set gives false, and a set with b null reaches Equals(null), which returns false.
		/// </summary>
		public static bool operator == ( RawDistanceData2 a, RawDistanceData2 b )
		{
			// The casts to object make these null tests plain reference checks instead of
			// recursive calls into this operator.
			if ( (object)a == null && (object)b == null ) return true;
			if ( (object)a == null ) return false;
			return a.Equals( b );
		}

		/// <summary>
		/// Defined as the exact negation of ==, so both operators always agree, including on nulls.
		/// </summary>
		public static bool operator !=( RawDistanceData2 a, RawDistanceData2 b )
		{
			return !(a == b);
		}


		/// <summary>
		/// Serializes the record by letting each field write itself in a fixed order: header, time,
		/// reference pulse, target pulse, reference samples 0 to 15, then target samples 0 to 15.
		/// ParseBinaryStream expects exactly this order.
		/// </summary>
		public override void ToBinaryStream( BinaryWriter writer )
		{
			try
			{
				this.header.ToBinaryStream(writer);
				this.measureTime.ToBinaryStream(writer);
				this.referencePulse.ToBinaryStream(writer);
				this.targetPulse.ToBinaryStream(writer);
				this.refSample0.ToBinaryStream(writer);
				this.refSample1.ToBinaryStream(writer);
				this.refSample2.ToBinaryStream(writer);
				this.refSample3.ToBinaryStream(writer);
				this.refSample4.ToBinaryStream(writer);
				this.refSample5.ToBinaryStream(writer);
				this.refSample6.ToBinaryStream(writer);
				this.refSample7.ToBinaryStream(writer);
				this.refSample8.ToBinaryStream(writer);
				this.refSample9.ToBinaryStream(writer);
				this.refSample10.ToBinaryStream(writer);
				this.refSample11.ToBinaryStream(writer);
				this.refSample12.ToBinaryStream(writer);
				this.refSample13.ToBinaryStream(writer);
				this.refSample14.ToBinaryStream(writer);
				this.refSample15.ToBinaryStream(writer);
				this.targetSample0.ToBinaryStream(writer);
				this.targetSample1.ToBinaryStream(writer);
				this.targetSample2.ToBinaryStream(writer);
				this.targetSample3.ToBinaryStream(writer);
				this.targetSample4.ToBinaryStream(writer);
				this.targetSample5.ToBinaryStream(writer);
				this.targetSample6.ToBinaryStream(writer);
				this.targetSample7.ToBinaryStream(writer);
				this.targetSample8.ToBinaryStream(writer);
				this.targetSample9.ToBinaryStream(writer);
				this.targetSample10.ToBinaryStream(writer);
				this.targetSample11.ToBinaryStream(writer);
				this.targetSample12.ToBinaryStream(writer);
				this.targetSample13.ToBinaryStream(writer);
				this.targetSample14.ToBinaryStream(writer);
				this.targetSample15.ToBinaryStream(writer);
			}
			catch 
			{
				// The rethrow keeps the original exception and stack trace. Any bytes already
				// written by earlier fields stay in the writer, so a failure partway through
				// leaves a partial record in the stream.
				throw;
			}
		}

		/// <summary>
		/// Refills every field from the reader in the same order ToBinaryStream wrote them. Each
		/// Globals.UnPack call replaces the field through its out parameter rather than updating
		/// the existing instance.
		/// </summary>
		public override void ParseBinaryStream( BinaryReader reader, int count )
		{

			try 
			{
				// The header is read first, so the reader must be positioned at the start of a
				// record written by ToBinaryStream. Otherwise every later field is taken from
				// shifted bytes.
				Globals.UnPack<TU32>(reader,out this.header);
				Globals.UnPack<TSyncTime>(reader,out this.measureTime);
				Globals.UnPack<RawPulseData2>(reader,out this.referencePulse);
				Globals.UnPack<RawPulseData2>(reader,out this.targetPulse);
				Globals.UnPack<TU16>(reader,out this.refSample0);
				Globals.UnPack<TU16>(reader,out this.refSample1);
				Globals.UnPack<TU16>(reader,out this.refSample2);
				Globals.UnPack<TU16>(reader,out this.refSample3);
				Globals.UnPack<TU16>(reader,out this.refSample4);
				Globals.UnPack<TU16>(reader,out this.refSample5);
				Globals.UnPack<TU16>(reader,out this.refSample6);
				Globals.UnPack<TU16>(reader,out this.refSample7);
				Globals.UnPack<TU16>(reader,out this.refSample8);
				Globals.UnPack<TU16>(reader,out this.refSample9);
				Globals.UnPack<TU16>(reader,out this.refSample10);
				Globals.UnPack<TU16>(reader,out this.refSample11);
				Globals.UnPack<TU16>(reader,out this.refSample12);
				Globals.UnPack<TU16>(reader,out this.refSample13);
				Globals.UnPack<TU16>(reader,out this.refSample14);
				Globals.UnPack<TU16>(reader,out this.refSample15);
				Globals.UnPack<TU16>(reader,out this.targetSample0);
				Globals.UnPack<TU16>(reader,out this.targetSample1);
				Globals.UnPack<TU16>(reader,out this.targetSample2);
				Globals.UnPack<TU16>(reader,out this.targetSample3);
				Globals.UnPack<TU16>(reader,out this.targetSample4);
				Globals.UnPack<TU16>(reader,out this.targetSample5);
				Globals.UnPack<TU16>(reader,out this.targetSample6);
				Globals.UnPack<TU16>(reader,out this.targetSample7);
				Globals.UnPack<TU16>(reader,out this.targetSample8);
				Globals.UnPack<TU16>(reader,out this.targetSample9);
				Globals.UnPack<TU16>(reader,out this.targetSample10);
				Globals.UnPack<TU16>(reader,out this.targetSample11);
				Globals.UnPack<TU16>(reader,out this.targetSample12);
				Globals.UnPack<TU16>(reader,out this.targetSample13);
				Globals.UnPack<TU16>(reader,out this.targetSample14);
				Globals.UnPack<TU16>(reader,out this.targetSample15);
				// Complete is set only after all thirty-six fields have been read without an
				// exception.
				this.Parsed = ParsedStatus.Complete;
			}
			catch
			{
				// On any failure, the record is marked Failed before the exception is rethrown.
				// Fields read before the failing one already hold new values while later fields
				// keep their old ones, so the object mixes two records.
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}


	}
}
