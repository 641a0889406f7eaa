/*
 * Declares the interface-38 coordinate-transform types: a variable holding four double-precision
 * limits, and two client events carrying transform parameters. The older event has only one
 * parameter set. The newer one adds distance data, a second parameter set, a temperature and a
 * movement status. Every type writes its fields in a fixed order in ToBinaryStream and reads them
 * back in that order in ParseBinaryStream, setting Parsed to Complete or Failed. The variable also
 * defines value equality over its four limits, with matching == and != operators.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.CoordTransform
{
	#region Requests, Responses, Events and Variables

	[VariableAttribute]
	public class Var_CoordTransformLimits : VariableType
	{
		/// <summary>
		/// Variable_Id returns this constant (0x2601, decimal 9729). It is reported together with
		/// Category 64 and interface 38.
		/// </summary>
		public const ushort VariableId = 0x2601;

		private TD64 isMovingLimit;
		private TD64 isDistanceValidLimit;
		private TD64 maxDistance;
		private TD64 minDistance;

		public Var_CoordTransformLimits()
		{
			// The defaults are 0.0001 and 0.007 for the two limits and 100 and 1 for the maximum
			// and minimum distance. Neither the other constructor nor the setters check that
			// minDistance stays below maxDistance.
			isMovingLimit = new TD64(0.0001);
			isDistanceValidLimit = new TD64(0.007);
			maxDistance = new TD64(100);
			minDistance = new TD64(1);
		}

		public Var_CoordTransformLimits(TD64 isMovingLimit, TD64 isDistanceValidLimit, TD64 maxDistance, TD64 minDistance)
		{
			this.isMovingLimit = isMovingLimit;
			this.isDistanceValidLimit = isDistanceValidLimit;
			this.maxDistance = maxDistance;
			this.minDistance = minDistance;
		}

		public TD64 IsMovingLimit
		{
			get { return isMovingLimit; }
			set { isMovingLimit = value; }
		}

		public TD64 IsDistanceValidLimit
		{
			get { return isDistanceValidLimit; }
			set { isDistanceValidLimit = value; }
		}

		public TD64 MaxDistance
		{
			get { return maxDistance; }
			set { maxDistance = value; }
		}

		public TD64 MinDistance
		{
			get { return minDistance; }
			set { minDistance = value; }
		}


		#region overridden methods

		public override UInt16 Variable_Id
		{
			get
			{
				return VariableId;
			}
		}

		public override UInt16 Category
		{
			get
			{
				return 64;
			}
		}
		public override byte Func_InterfaceId
		{
			get
			{
				return 38;
			}
		}

		/// <summary>
		/// A constant hash keeps GetHashCode consistent with the field-wise Equals, since equal
		/// instances always hash alike. The cost is that all instances share one hash bucket in
		/// dictionaries and sets.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}
		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			// The check requires the exact runtime type, so a derived type is not compared field
			// by field. It falls through to VariableType's Equals instead.
			if (obj.GetType() == typeof(Var_CoordTransformLimits))
			{
				Var_CoordTransformLimits other = (Var_CoordTransformLimits)obj;
				// The fields are compared in declaration order, and the first mismatch returns
				// false without checking the rest.
				if (!isMovingLimit.Equals(other.isMovingLimit))
				{
					return false;
				}
				if (!isDistanceValidLimit.Equals(other.isDistanceValidLimit))
				{
					return false;
				}
				if (!maxDistance.Equals(other.maxDistance))
				{
					return false;
				}
				if (!minDistance.Equals(other.minDistance))
				{
					return false;
				}
				return true;
			}
			return base.Equals(obj);
		}

		public static bool operator ==(Var_CoordTransformLimits a, Var_CoordTransformLimits b)
		{

			// Casting to object forces a reference comparison with null; writing a == null here
			// would call this operator again and recurse without end.
			if ((object)a == null && (object)b == null)
			{
				// i.e. both are nulls == they are equals
				return true;
			}
			// When a is non-null, the result comes from a.Equals(b), whose null check returns
			// false for a null b.
			if ((object)a == null)
			{
				// here b != null because of the above check
				return false;
			}
			// use the Equals method of 'a'
			return (a.Equals(b));
		}

		public static bool operator !=(Var_CoordTransformLimits a, Var_CoordTransformLimits b)
		{
			// Defining != as the negation of == carries over the same null handling, so two nulls
			// are equal and one null is unequal.
			return !(a == b);
		}

		#endregion overridden methods

		#region ICalrivoSerialize Members
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The wire order is isMovingLimit, isDistanceValidLimit, maxDistance, minDistance,
				// and ParseBinaryStream reads the same four values in that sequence.
				this.isMovingLimit.ToBinaryStream(writer);
				this.isDistanceValidLimit.ToBinaryStream(writer);
				this.maxDistance.ToBinaryStream(writer);
				this.minDistance.ToBinaryStream(writer);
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
				// The four reads are positional and must match the write order above. If one
				// throws, later fields keep their previous values, Parsed becomes Failed and the
				// exception propagates.
				Globals.UnPack<TD64>(reader, out this.isMovingLimit);
				Globals.UnPack<TD64>(reader, out this.isDistanceValidLimit);
				Globals.UnPack<TD64>(reader, out this.maxDistance);
				Globals.UnPack<TD64>(reader, out this.minDistance);

				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		//==============================================================================		
	}

	[ClientEvent]
	public class TelescopeToInstrumentTransform_Obsolete_Event : DeviceEventFromClient<TelescopeToInstrumentTransform_Obsolete_Event>
	{
		/// <summary>
		/// Func_Id also returns 1. The newer event uses 2, so receivers tell the two layouts apart
		/// by this number rather than by payload size.
		/// </summary>
		public const byte Id = 1;
		//==============================================================================

		private CameraS.TransformParams transformParams;

		public TelescopeToInstrumentTransform_Obsolete_Event()
		{
			// Default-constructed parameters give the parameterless instance something to
			// serialize.
			transformParams = new CameraS.TransformParams();
		}

		public TelescopeToInstrumentTransform_Obsolete_Event(CameraS.TransformParams transformParams)
		{
			this.transformParams = transformParams;
		}

		public CameraS.TransformParams TransformParams
		{
			get
			{
				return this.transformParams;
			}

			set
			{
				this.transformParams = value;
			}
		}

		#region ICalrivoJaus_Func Members

		public override byte Func_Id
		{
			get
			{
				return 1;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "TelescopeToInstrumentTransform_Obsolete";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 38;
			}
		}

		#endregion

		#region ICalrivoSerialize Members
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The payload is just the one parameter set.
				this.transformParams.ToBinaryStream(writer);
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
				Globals.UnPack<CameraS.TransformParams>(reader, out this.transformParams);

				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		//==============================================================================		
	}

	[ClientEvent]
	public class TelescopeToInstrumentTransform_Event : DeviceEventFromClient<TelescopeToInstrumentTransform_Event>
	{
		/// <summary>
		/// This Id and Func_Id are 2 so they do not collide with the older event's 1 on the same
		/// interface 38.
		/// </summary>
		public const byte Id = 2;
		//==============================================================================

		private CameraS.TransformParams transformParams;
		private InstrumentManager.DistData distance;
		private CameraS.TransformParams edmTransformParams;
		private Temperature temperature;
		private InstrumentManager.MovementStatus movementStatus;

		public TelescopeToInstrumentTransform_Event()
		{
			transformParams = new CameraS.TransformParams();
			distance = new InstrumentManager.DistData();
			edmTransformParams = new CameraS.TransformParams();
			temperature = new Temperature();
			// The default movement status is Moving, and the other four fields are
			// default-constructed.
			movementStatus = InstrumentManager.MovementStatus.Moving;
		}

		public TelescopeToInstrumentTransform_Event(CameraS.TransformParams transformParams,
			InstrumentManager.DistData distance,
			CameraS.TransformParams edmTransformParams,
			Temperature temperature,
			InstrumentManager.MovementStatus movementStatus)
		{
			this.transformParams = transformParams;
			this.distance = distance;
			this.edmTransformParams = edmTransformParams;
			this.temperature = temperature;
			this.movementStatus = movementStatus;
		}

		public CameraS.TransformParams TransformParams
		{
			get
			{
				return this.transformParams;
			}

			set
			{
				this.transformParams = value;
			}
		}

		public InstrumentManager.DistData Distance
		{
			get
			{
				return this.distance;
			}

			set
			{
				this.distance = value;
			}
		}

		public CameraS.TransformParams EdmTransformParams
		{
			get
			{
				return this.edmTransformParams;
			}

			set
			{
				this.edmTransformParams = value;
			}
		}

		public Temperature Temperature
		{
			get
			{
				return this.temperature;
			}

			set
			{
				this.temperature = value;
			}
		}

		public InstrumentManager.MovementStatus MovementStatus
		{
			get
			{
				return this.movementStatus;
			}

			set
			{
				this.movementStatus = value;
			}
		}

		#region ICalrivoJaus_Func Members

		public override byte Func_Id
		{
			get
			{
				return 2;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "TelescopeToInstrumentTransform";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 38;
			}
		}

		#endregion

		#region ICalrivoSerialize Members
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The wire order is transform parameters, distance, EDM parameters, temperature,
				// then the movement status enum last. The leading field matches the older event's
				// only field.
				this.transformParams.ToBinaryStream(writer);
				this.distance.ToBinaryStream(writer);
				this.edmTransformParams.ToBinaryStream(writer);
				this.temperature.ToBinaryStream(writer);
				CalrivoSerializeRoot.WriteEnum<InstrumentManager.MovementStatus>(this.movementStatus, writer);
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
				// The fields are read back in exactly the write order. A throw on any of them
				// marks Parsed as Failed and leaves the remaining fields unchanged before
				// rethrowing.
				Globals.UnPack<CameraS.TransformParams>(reader, out this.transformParams);
				Globals.UnPack<InstrumentManager.DistData>(reader, out this.distance);
                Globals.UnPack<CameraS.TransformParams>(reader, out this.edmTransformParams);
                Globals.UnPack<Brimeto.Core.CommonDiagnostics.Temperature>(reader, out this.temperature);
				this.movementStatus = (InstrumentManager.MovementStatus)CalrivoSerializeRoot.ReadEnum<InstrumentManager.MovementStatus>(reader);

				// Complete is set only after the enum, the last field, has been read.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		//==============================================================================		
	}
	#endregion // Requests, Responses, Events and Variables
}
