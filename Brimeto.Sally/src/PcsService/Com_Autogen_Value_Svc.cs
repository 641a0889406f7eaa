using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.PcsService
{
	/// <summary>
	/// LineValue (9217)
	/// </summary>
	[Brimeto.Types.Data]
	public class LineValue : DeviceValueType
	{
		#region Constants
		/// <summary>
		/// Type id.
		/// <para />
		/// Value = 9217 (0x2401)
		/// </summary>
		public const UInt16 TypeId = 9217;
		#endregion
		
		#region Fields
		/// <summary>
		/// The fields are declared in wire order: a TU16 line, then a TD64 value. ToBinaryStream
		/// and ParseBinaryStream both follow this order.
		/// </summary>
		private TU16 line; 
		private TD64 value; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public LineValue()
		{
			// Both fields start as fresh defaults, so a new record can be written without setting
			// them.
			line = new TU16();
			value = new TD64();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public LineValue(TU16 line, TD64 value)
		{
			this.line = line;
			this.value = value;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of Line.
		/// </summary>
		public TU16 Line { get { return line; } set { line=value; } }

		/// <summary>
		/// Gets or sets the value of Value.
		/// </summary>
		public TD64 Value { get { return value; } set { this.value=value; } }
		#endregion

		/// <summary>
		/// Overrides the Type_Id property defined in class DeviceValueType
		/// </summary>
		public override UInt16 Type_Id { get { return TypeId; } }
		
		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32 bit hash code</returns>
		public override int GetHashCode()
		{
			// The hash is constant because Line and Value are settable and both take part in
			// Equals. Equal objects still hash alike, but all instances share one bucket.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// LineValue, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: 
		/// <list>
		/// <item>Line</item>
		/// <item>Value</item>
		/// </list> If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// This is an exact type match, so instances of derived types are compared by
				// base.Equals, not by Line and Value.
				if (typeof(LineValue) == obj.GetType())
				{
					LineValue o=(LineValue)obj;
					// Line is checked first, and the first mismatch returns false without
					// comparing Value.
					if (!this.line.Equals(o.line))
					{
						return false; 
					}
					if (!this.value.Equals(o.value))
					{
						return false; 
					}
					return true;
				}
				else
				{
					return base.Equals(obj);
				}
			}
			return false;
		}

		/// <summary>
		/// Overrides the equality (==) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are equal, <code>false</code> if they are not.</returns>
		public static bool operator == (LineValue a, LineValue b)
		{
			// The casts to object avoid recursing into this operator. Both null gives true, a null
			// a against a non-null b gives false, and otherwise a.Equals(b) decides.
			if (null != (object) a || null != (object) b) 
			{
				if (null == (object) a)
				{
					return false;
				}
				return ((object)a).Equals(b);
			}
			return true;
		}

		/// <summary>
		/// Overrides the inequality (!=) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are not equal, <code>false</code> if they are.</returns>
		public static bool operator != (LineValue a, LineValue b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the type to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Line is written before value. ParseBinaryStream reads in the same order, so
				// reordering one method without the other misreads every field that follows.
				line.ToBinaryStream(writer); 
				value.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the type.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The type count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// If the TD64 read fails, line already holds the new number while value keeps its
				// old one, and Parsed ends as Failed.
				Globals.UnPack<TU16>(reader, out line); 
				Globals.UnPack<TD64>(reader, out value); 
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// SensorData (9218)
	/// </summary>
	[Brimeto.Types.Data]
	public class SensorData : DeviceValueType
	{
		#region Constants
		/// <summary>
		/// Type id.
		/// <para />
		/// Value = 9218 (0x2402)
		/// </summary>
		public const UInt16 TypeId = 9218;
		#endregion
		
		#region Fields
		/// <summary>
		/// The wire layout follows this declaration order: four TU32 readings, horizontal pair
		/// first, then two TD32 temperatures, horizontal first.
		/// </summary>
		private TU32 horSensor1; 
		private TU32 horSensor2; 
		private TU32 vertSensor1; 
		private TU32 vertSensor2; 
		private TD32 smsbTempHor; 
		private TD32 smsbTempVert; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public SensorData()
		{
			// Every field gets a fresh default, so an empty record writes six default values.
			horSensor1 = new TU32();
			horSensor2 = new TU32();
			vertSensor1 = new TU32();
			vertSensor2 = new TU32();
			smsbTempHor = new TD32();
			smsbTempVert = new TD32();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public SensorData(TU32 horSensor1, TU32 horSensor2, TU32 vertSensor1, TU32 vertSensor2, TD32 smsbTempHor, TD32 smsbTempVert)
		{
			// The six arguments are stored as given and in this order. Two values of the same type
			// swapped at the call site are not detected.
			this.horSensor1 = horSensor1;
			this.horSensor2 = horSensor2;
			this.vertSensor1 = vertSensor1;
			this.vertSensor2 = vertSensor2;
			this.smsbTempHor = smsbTempHor;
			this.smsbTempVert = smsbTempVert;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of HorSensor1.
		/// </summary>
		public TU32 HorSensor1 { get { return horSensor1; } set { horSensor1=value; } }

		/// <summary>
		/// Gets or sets the value of HorSensor2.
		/// </summary>
		public TU32 HorSensor2 { get { return horSensor2; } set { horSensor2=value; } }

		/// <summary>
		/// Gets or sets the value of VertSensor1.
		/// </summary>
		public TU32 VertSensor1 { get { return vertSensor1; } set { vertSensor1=value; } }

		/// <summary>
		/// Gets or sets the value of VertSensor2.
		/// </summary>
		public TU32 VertSensor2 { get { return vertSensor2; } set { vertSensor2=value; } }

		/// <summary>
		/// Gets or sets the value of SmsbTempHor.
		/// </summary>
		public TD32 SmsbTempHor { get { return smsbTempHor; } set { smsbTempHor=value; } }

		/// <summary>
		/// Gets or sets the value of SmsbTempVert.
		/// </summary>
		public TD32 SmsbTempVert { get { return smsbTempVert; } set { smsbTempVert=value; } }
		#endregion

		/// <summary>
		/// Overrides the Type_Id property defined in class DeviceValueType
		/// </summary>
		public override UInt16 Type_Id { get { return TypeId; } }
		
		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32 bit hash code</returns>
		public override int GetHashCode()
		{
			// The hash is constant because all six compared fields can be changed through setters.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// SensorData, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: 
		/// <list>
		/// <item>HorSensor1</item>
		/// <item>HorSensor2</item>
		/// <item>VertSensor1</item>
		/// <item>VertSensor2</item>
		/// <item>SmsbTempHor</item>
		/// <item>SmsbTempVert</item>
		/// </list> If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// A derived instance goes to base.Equals and skips the six field comparisons.
				if (typeof(SensorData) == obj.GetType())
				{
					SensorData o=(SensorData)obj;
					// The fields are compared in declaration order, and the first difference
					// returns false.
					if (!this.horSensor1.Equals(o.horSensor1))
					{
						return false; 
					}
					if (!this.horSensor2.Equals(o.horSensor2))
					{
						return false; 
					}
					if (!this.vertSensor1.Equals(o.vertSensor1))
					{
						return false; 
					}
					if (!this.vertSensor2.Equals(o.vertSensor2))
					{
						return false; 
					}
					if (!this.smsbTempHor.Equals(o.smsbTempHor))
					{
						return false; 
					}
					if (!this.smsbTempVert.Equals(o.smsbTempVert))
					{
						return false; 
					}
					return true;
				}
				else
				{
					return base.Equals(obj);
				}
			}
			return false;
		}

		/// <summary>
		/// Overrides the equality (==) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are equal, <code>false</code> if they are not.</returns>
		public static bool operator == (SensorData a, SensorData b)
		{
			// Both null gives true. A null a against a non-null b gives false. Otherwise Equals
			// decides, and it returns false for a null b.
			if (null != (object) a || null != (object) b) 
			{
				if (null == (object) a)
				{
					return false;
				}
				return ((object)a).Equals(b);
			}
			return true;
		}

		/// <summary>
		/// Overrides the inequality (!=) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are not equal, <code>false</code> if they are.</returns>
		public static bool operator != (SensorData a, SensorData b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the type to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The write order must match the read order in ParseBinaryStream. Because the four
				// readings share one type and the two temperatures share another, a swap inside a
				// group would still parse without error and silently exchange values.
				horSensor1.ToBinaryStream(writer); 
				horSensor2.ToBinaryStream(writer); 
				vertSensor1.ToBinaryStream(writer); 
				vertSensor2.ToBinaryStream(writer); 
				smsbTempHor.ToBinaryStream(writer); 
				smsbTempVert.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the type.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The type count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Parsed is set only after all six reads. If the third read throws, the two
				// horizontal readings already hold new values while the rest keep old ones.
				Globals.UnPack<TU32>(reader, out horSensor1); 
				Globals.UnPack<TU32>(reader, out horSensor2); 
				Globals.UnPack<TU32>(reader, out vertSensor1); 
				Globals.UnPack<TU32>(reader, out vertSensor2); 
				Globals.UnPack<TD32>(reader, out smsbTempHor); 
				Globals.UnPack<TD32>(reader, out smsbTempVert); 
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// BadSection (9219)
	/// </summary>
	[Brimeto.Types.Data]
	public class BadSection : DeviceValueType
	{
		#region Constants
		/// <summary>
		/// Type id.
		/// <para />
		/// Value = 9219 (0x2403)
		/// </summary>
		public const UInt16 TypeId = 9219;
		#endregion
		
		#region Fields
		/// <summary>
		/// The fields are in wire order: the TU16 section number first, then the SensorRow.
		/// </summary>
		private TU16 lastDetectedSection; 
		private Brimeto.Sally.AngleTest.SensorRow line; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public BadSection()
		{
			// The default is 0xFFFF, the largest TU16 value, not zero. A fresh record therefore
			// differs under Equals from one whose section field was parsed as zero.
			lastDetectedSection = new TU16(0xFFFF);
			// This starts a fresh SensorRow, so the default record can be written without
			// supplying a row.
			line = new Brimeto.Sally.AngleTest.SensorRow();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public BadSection(TU16 lastDetectedSection, Brimeto.Sally.AngleTest.SensorRow line)
		{
			this.lastDetectedSection = lastDetectedSection;
			this.line = line;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of LastDetectedSection.
		/// </summary>
		public TU16 LastDetectedSection { get { return lastDetectedSection; } set { lastDetectedSection=value; } }

		/// <summary>
		/// Gets or sets the value of Line.
		/// </summary>
		public Brimeto.Sally.AngleTest.SensorRow Line { get { return line; } set { line=value; } }
		#endregion

		/// <summary>
		/// Overrides the Type_Id property defined in class DeviceValueType
		/// </summary>
		public override UInt16 Type_Id { get { return TypeId; } }
		
		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32 bit hash code</returns>
		public override int GetHashCode()
		{
			// The hash is constant because both compared fields are settable.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// BadSection, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: 
		/// <list>
		/// <item>LastDetectedSection</item>
		/// <item>Line</item>
		/// </list> If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// This is an exact type check, so derived instances go to base.Equals instead.
				if (typeof(BadSection) == obj.GetType())
				{
					BadSection o=(BadSection)obj;
					if (!this.lastDetectedSection.Equals(o.lastDetectedSection))
					{
						return false; 
					}
					// This calls SensorRow's own Equals, so whether two records with matching rows
					// compare equal depends on how SensorRow defines equality.
					if (!this.line.Equals(o.line))
					{
						return false; 
					}
					return true;
				}
				else
				{
					return base.Equals(obj);
				}
			}
			return false;
		}

		/// <summary>
		/// Overrides the equality (==) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are equal, <code>false</code> if they are not.</returns>
		public static bool operator == (BadSection a, BadSection b)
		{
			// Both null gives true. A null a gives false. Otherwise a.Equals(b) decides.
			if (null != (object) a || null != (object) b) 
			{
				if (null == (object) a)
				{
					return false;
				}
				return ((object)a).Equals(b);
			}
			return true;
		}

		/// <summary>
		/// Overrides the inequality (!=) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are not equal, <code>false</code> if they are.</returns>
		public static bool operator != (BadSection a, BadSection b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the type to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				lastDetectedSection.ToBinaryStream(writer); 
				// The row follows the two-byte section field. The total length therefore depends
				// on what SensorRow writes for itself.
				line.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the type.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The type count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TU16>(reader, out lastDetectedSection); 
				// The row is unpacked with its own type, so this read consumes whatever
				// SensorRow's layout needs. It must come after the TU16 to stay aligned with
				// ToBinaryStream.
				Globals.UnPack<Brimeto.Sally.AngleTest.SensorRow>(reader, out line); 
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}

	/// <summary>
	/// SensorSignal (9220)
	/// </summary>
	[Brimeto.Types.Data]
	public class SensorSignal : DeviceValueType
	{
		#region Constants
		/// <summary>
		/// Type id.
		/// <para />
		/// Value = 9220 (0x2404)
		/// </summary>
		public const UInt16 TypeId = 9220;
		#endregion
		
		#region Fields
		/// <summary>
		/// The fields are interleaved per sensor on the wire: S1 angle, S1 signal, S2 angle, S2
		/// signal. The layout is not grouped by type.
		/// </summary>
		private TD64 rawAngleS1; 
		private TU16 signalS1; 
		private TD64 rawAngleS2; 
		private TU16 signalS2; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public SensorSignal()
		{
			// Each field starts as a fresh default, so the record can be written as soon as it is
			// created.
			rawAngleS1 = new TD64();
			signalS1 = new TU16();
			rawAngleS2 = new TD64();
			signalS2 = new TU16();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public SensorSignal(TD64 rawAngleS1, TU16 signalS1, TD64 rawAngleS2, TU16 signalS2)
		{
			this.rawAngleS1 = rawAngleS1;
			this.signalS1 = signalS1;
			this.rawAngleS2 = rawAngleS2;
			this.signalS2 = signalS2;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of RawAngleS1.
		/// </summary>
		public TD64 RawAngleS1 { get { return rawAngleS1; } set { rawAngleS1=value; } }

		/// <summary>
		/// Gets or sets the value of SignalS1.
		/// </summary>
		public TU16 SignalS1 { get { return signalS1; } set { signalS1=value; } }

		/// <summary>
		/// Gets or sets the value of RawAngleS2.
		/// </summary>
		public TD64 RawAngleS2 { get { return rawAngleS2; } set { rawAngleS2=value; } }

		/// <summary>
		/// Gets or sets the value of SignalS2.
		/// </summary>
		public TU16 SignalS2 { get { return signalS2; } set { signalS2=value; } }
		#endregion

		/// <summary>
		/// Overrides the Type_Id property defined in class DeviceValueType
		/// </summary>
		public override UInt16 Type_Id { get { return TypeId; } }
		
		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32 bit hash code</returns>
		public override int GetHashCode()
		{
			// The hash is constant because all four compared fields are settable.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// SensorSignal, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: 
		/// <list>
		/// <item>RawAngleS1</item>
		/// <item>SignalS1</item>
		/// <item>RawAngleS2</item>
		/// <item>SignalS2</item>
		/// </list> If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// A derived instance goes to base.Equals and is not compared field by field.
				if (typeof(SensorSignal) == obj.GetType())
				{
					SensorSignal o=(SensorSignal)obj;
					if (!this.rawAngleS1.Equals(o.rawAngleS1))
					{
						return false; 
					}
					if (!this.signalS1.Equals(o.signalS1))
					{
						return false; 
					}
					if (!this.rawAngleS2.Equals(o.rawAngleS2))
					{
						return false; 
					}
					if (!this.signalS2.Equals(o.signalS2))
					{
						return false; 
					}
					return true;
				}
				else
				{
					return base.Equals(obj);
				}
			}
			return false;
		}

		/// <summary>
		/// Overrides the equality (==) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are equal, <code>false</code> if they are not.</returns>
		public static bool operator == (SensorSignal a, SensorSignal b)
		{
			// Both null gives true. A null a gives false. Otherwise a.Equals(b) decides.
			if (null != (object) a || null != (object) b) 
			{
				if (null == (object) a)
				{
					return false;
				}
				return ((object)a).Equals(b);
			}
			return true;
		}

		/// <summary>
		/// Overrides the inequality (!=) operator for this type.
		/// </summary>
		/// <param name="a">Reference to the first type</param>
		/// <param name="b">Reference to the second type</param>
		/// <returns><code>true</code> if the objects are not equal, <code>false</code> if they are.</returns>
		public static bool operator != (SensorSignal a, SensorSignal b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the type to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The TD64 and TU16 values alternate. Moving either signal next to the other would
				// shift every later read in ParseBinaryStream.
				rawAngleS1.ToBinaryStream(writer); 
				signalS1.ToBinaryStream(writer); 
				rawAngleS2.ToBinaryStream(writer); 
				signalS2.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the type.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The type count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The read order mirrors the write order. If any read throws, the earlier fields
				// keep their new values, and Parsed ends as Failed.
				Globals.UnPack<TD64>(reader, out rawAngleS1); 
				Globals.UnPack<TU16>(reader, out signalS1); 
				Globals.UnPack<TD64>(reader, out rawAngleS2); 
				Globals.UnPack<TU16>(reader, out signalS2); 
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
