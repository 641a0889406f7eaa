using System;
using System.ComponentModel;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.Diagnostics;

namespace Brimeto.Sally.Pcs
{
	/// <summary>
	/// Request class for GetCompensatedAngles (#6)
	/// <para />
	/// Device inteface = 3
	/// </summary>
	[Brimeto.Types.Request]
	public class GetCompensatedAngles_Request : DeviceRequest<GetCompensatedAngles_Request>
	{
		#region Constants
		/// <summary>
		/// Function id.
		/// <para />
		/// Value = 6 (0x06)
		/// </summary>
		public const byte Id = 6;
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public GetCompensatedAngles_Request()
			: base()
		{
		}

		/// <summary>
		/// Overrides the IsInternal property defined in class DeviceRequest{T}.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Overrides the Func_Id property defined in class DeviceRequest{T}.
		/// </summary>
		public override byte Func_Id { get { return Id; } }

		/// <summary>
		/// Overrides the Func_Name property defined in class DeviceRequest{T}.
		/// </summary>
		public override string Func_Name { get { return "GetCompensatedAngles"; } }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class DeviceRequest{T}.
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }
		
		/// <summary>
		/// Overrides the DefaultTimeOut property defined in class DeviceRequest{T}.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return (TU16)0;
			}
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the request to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The request carries no payload, so nothing is written and the message body stays
			// empty. The catch only rethrows with a bare throw, which keeps the original stack
			// trace.
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the request.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#region Process the binary data in the stream
				// An empty request has nothing to read, so parsing succeeds without consuming any
				// bytes from the reader.
				Parsed = ParsedStatus.Complete;
				#endregion
			}
			catch (Exception)
			{
				// Failed is recorded before the rethrow, so a caller that catches the exception
				// and then inspects Parsed sees Failed rather than an earlier status.
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion

	}

	/// <summary>
	/// Response class for GetCompensatedAngles (#6)
	/// <para />
	/// Device inteface = 3
	/// </summary>
	[Brimeto.Types.Response]
	public class GetCompensatedAngles_Response : DeviceResponse<GetCompensatedAngles_Response>
	{
		#region Constants
		/// <summary>
		/// Function id.
		/// <para />
		/// Value = 6 (0x06)
		/// </summary>
		public const byte Id = 6;
		#endregion

		#region Fields
		/// <summary>
		/// These fields are declared in wire order. ToBinaryStream writes horizontal then vertical,
		/// and ParseBinaryStream reads them back in that same order.
		/// </summary>
		private TD64 horizontal; 
		private TD64 vertical; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public GetCompensatedAngles_Response()
			: base()
		{
			// Each angle starts as a fresh default TD64, so a response built without arguments can
			// be written without setting either property first.
			horizontal = new TD64();
			vertical = new TD64();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public GetCompensatedAngles_Response(TD64 horizontal, TD64 vertical)
		{
			// The arguments are stored without any check. Whatever is passed here is exactly what
			// ToBinaryStream later writes.
			this.horizontal = horizontal;
			this.vertical = vertical;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of Horizontal.
		/// </summary>
		public TD64 Horizontal { get { return horizontal; } set { horizontal=value; } }

		/// <summary>
		/// Gets or sets the value of Vertical.
		/// </summary>
		public TD64 Vertical { get { return vertical; } set { vertical=value; } }
		#endregion

		/// <summary>
		/// Overrides the IsInternal property defined in class DeviceResponse{T}.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Overrides the Func_Id property defined in class DeviceResponse{T}.
		/// </summary>
		public override byte Func_Id { get { return Id; } }

		/// <summary>
		/// Overrides the Func_Name property defined in class DeviceResponse{T}.
		/// </summary>
		public override string Func_Name { get { return "GetCompensatedAngles"; } }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class DeviceResponse{T}.
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }
		
		/// <summary>
		/// Overrides the DefaultTimeOut property defined in class DeviceResponse{T}.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return (TU16)0;
			}
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the reponse to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// Horizontal must go out before vertical because ParseBinaryStream reads in that
				// order. Changing the order on only one side would swap the two angles, and no
				// error would be raised.
				horizontal.ToBinaryStream(writer); 
				vertical.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the response.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#region Process the binary data in the stream
				// Parsed becomes Parsed only after both angles are unpacked. If the second read
				// throws, horizontal already holds the new value while vertical keeps its old one,
				// and Parsed ends as Failed.
				Globals.UnPack<TD64>(reader, out horizontal); 
				Globals.UnPack<TD64>(reader, out vertical); 
				Parsed = ParsedStatus.Complete;
				#endregion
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
	/// Request class for SetUserCollCorr (#8)
	/// <para />
	/// Device inteface = 3
	/// </summary>
	[Brimeto.Types.Request]
	public class SetUserCollCorr_Request : DeviceRequest<SetUserCollCorr_Request>
	{
		#region Constants
		/// <summary>
		/// Function id.
		/// <para />
		/// Value = 8 (0x08)
		/// </summary>
		public const byte Id = 8;
		#endregion

		#region Fields
		private TD64 horCorr; 
		private TD64 vertCorr; 
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public SetUserCollCorr_Request()
			: base()
		{
			// Both corrections start as default TD64 values, so the request can be written before
			// either property is set.
			horCorr = new TD64();
			vertCorr = new TD64();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public SetUserCollCorr_Request(TD64 horCorr, TD64 vertCorr)
		{
			this.horCorr = horCorr;
			this.vertCorr = vertCorr;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of HorCorr.
		/// </summary>
		public TD64 HorCorr { get { return horCorr; } set { horCorr=value; } }

		/// <summary>
		/// Gets or sets the value of VertCorr.
		/// </summary>
		public TD64 VertCorr { get { return vertCorr; } set { vertCorr=value; } }
		#endregion

		/// <summary>
		/// Overrides the IsInternal property defined in class DeviceRequest{T}.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Overrides the Func_Id property defined in class DeviceRequest{T}.
		/// </summary>
		public override byte Func_Id { get { return Id; } }

		/// <summary>
		/// Overrides the Func_Name property defined in class DeviceRequest{T}.
		/// </summary>
		public override string Func_Name { get { return "SetUserCollCorr"; } }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class DeviceRequest{T}.
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }
		
		/// <summary>
		/// Overrides the DefaultTimeOut property defined in class DeviceRequest{T}.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return (TU16)0;
			}
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the request to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// HorCorr comes before VertCorr on the wire. This method and ParseBinaryStream
				// must change together, or one correction would be applied to the other axis.
				horCorr.ToBinaryStream(writer); 
				vertCorr.ToBinaryStream(writer); 
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the request.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#region Process the binary data in the stream
				// If vertCorr fails to unpack, horCorr has already been overwritten. The object
				// then mixes new and old values, and Parsed is Failed.
				Globals.UnPack<TD64>(reader, out horCorr); 
				Globals.UnPack<TD64>(reader, out vertCorr); 
				Parsed = ParsedStatus.Complete;
				#endregion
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
	/// Response class for SetUserCollCorr (#8)
	/// <para />
	/// Device inteface = 3
	/// </summary>
	[Brimeto.Types.Response]
	public class SetUserCollCorr_Response : DeviceResponse<SetUserCollCorr_Response>
	{
		#region Constants
		/// <summary>
		/// Function id.
		/// <para />
		/// Value = 8 (0x08)
		/// </summary>
		public const byte Id = 8;
		#endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		public SetUserCollCorr_Response()
			: base()
		{
		}

		/// <summary>
		/// Overrides the IsInternal property defined in class DeviceResponse{T}.
		/// </summary>
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }

		/// <summary>
		/// Overrides the Func_Id property defined in class DeviceResponse{T}.
		/// </summary>
		public override byte Func_Id { get { return Id; } }

		/// <summary>
		/// Overrides the Func_Name property defined in class DeviceResponse{T}.
		/// </summary>
		public override string Func_Name { get { return "SetUserCollCorr"; } }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class DeviceResponse{T}.
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }
		
		/// <summary>
		/// Overrides the DefaultTimeOut property defined in class DeviceResponse{T}.
		/// </summary>
		public override TU16 DefaultTimeOut
		{
			get
			{
				return (TU16)0;
			}
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the reponse to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			// The response has no body. Its arrival is its only content, so nothing is written.
			try
			{
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the response.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				#region Process the binary data in the stream
				// No bytes are consumed. An empty response is marked as parsed immediately.
				Parsed = ParsedStatus.Complete;
				#endregion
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
	/// Variable SimulatedInterruptOn (#773)
	/// </summary>
	[Brimeto.Types.Variable]
	public class Var_SimulatedInterruptOn : VariableType
	{
		#region Constants
		/// <summary>
		/// Variable id.
		/// <para />
		/// Value = 773 (0x0305)
		/// </summary>
		public const UInt16 VariableId = 773;
		#endregion
		
		private TBool value; 

		/// <summary>
		/// Constructor.
		/// </summary>
		public Var_SimulatedInterruptOn()
		{
			// Defaults to false, so a variable created without an argument writes a false value.
			value = new TBool(false);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public Var_SimulatedInterruptOn(TBool value)
		{
			this.value = value;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of Value.
		/// </summary>
		public TBool Value { get { return value; } set { this.value = value; } }
		#endregion

		/// <summary>
		/// Overrides the Variable_Id property defined in class VariableType
		/// </summary>
		public override UInt16 Variable_Id { get { return VariableId; } }

		/// <summary>
		/// Overrides the Category property defined in class VariableType
		/// </summary>
		public override UInt16 Category { get { return 0x0020;} }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class VariableType
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32-bit hash code.</returns>
		public override int GetHashCode()
		{
			// A constant hash keeps equal objects hashing equally even after the Value setter
			// changes the compared field. In exchange, every instance shares one hash bucket, so
			// hash-based lookups fall back on Equals.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// Var_SimulatedInterruptOn, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: Value. If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// This is an exact type match. An instance of a derived type skips the field
				// comparison and goes to base.Equals instead.
				if (typeof(Var_SimulatedInterruptOn) == obj.GetType())
				{
					Var_SimulatedInterruptOn o=(Var_SimulatedInterruptOn)obj;
					// Only Value decides equality here. Variable_Id, Category and Func_InterfaceId
					// are fixed for the type.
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
		public static bool operator == (Var_SimulatedInterruptOn a, Var_SimulatedInterruptOn b)
		{
			// The casts to object keep these null tests from calling this operator again and
			// recursing. When both sides are null the result is true. When only a is null it is
			// false.
			if (null != (object) a || null != (object) b) 
			{
				if (null == (object) a)
				{
					return false;
				}
				// Here a is non-null. A null b reaches Equals, and Equals returns false through
				// its null check.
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
		public static bool operator != (Var_SimulatedInterruptOn a, Var_SimulatedInterruptOn b)
		{
			// This operator is defined through ==, so the two operators can never disagree.
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the variable to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the variable.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// Parsed is set only after the single value has been read. A short stream leaves
				// Parsed as Failed and rethrows the exception.
				Globals.UnPack<TBool>(reader, out value); 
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
	/// Variable HorRefAngleUser (802)
	/// </summary>
	[Brimeto.Types.Variable]
	public class HorRefAngleUser : VariableType
	{
		#region Constants
		/// <summary>
		/// Variable id.
		/// <para />
		/// Value = 802 (0x0322)
		/// </summary>
		public const UInt16 VariableId = 802;
		#endregion
		
		private TD64 value; 

		/// <summary>
		/// Constructor.
		/// </summary>
		public HorRefAngleUser()
		{
			// The default is 0.0, so an unset variable writes a zero angle.
			value = new TD64(0.0);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public HorRefAngleUser(TD64 value)
		{
			this.value = value;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of Value.
		/// </summary>
		public TD64 Value { get { return value; } set { this.value = value; } }
		#endregion

		/// <summary>
		/// Overrides the Variable_Id property defined in class VariableType
		/// </summary>
		public override UInt16 Variable_Id { get { return VariableId; } }

		/// <summary>
		/// Overrides the Category property defined in class VariableType
		/// </summary>
		public override UInt16 Category { get { return 0x0008;} }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class VariableType
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32-bit hash code.</returns>
		public override int GetHashCode()
		{
			// This hash is constant for the same reason as Var_SimulatedInterruptOn: Value is
			// settable and is the field that Equals compares.
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// HorRefAngleUser, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: Value. If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// A derived instance falls through to base.Equals and is not compared by Value.
				if (typeof(HorRefAngleUser) == obj.GetType())
				{
					HorRefAngleUser o=(HorRefAngleUser)obj;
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
		public static bool operator == (HorRefAngleUser a, HorRefAngleUser b)
		{
			// Both null gives true, only a null gives false, and otherwise the result comes from
			// a.Equals(b).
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
		public static bool operator != (HorRefAngleUser a, HorRefAngleUser b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the variable to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the variable.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// The layout is one TD64 and nothing else, matching ToBinaryStream.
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
	/// Variable VertRefAngleUser (804)
	/// </summary>
	[Brimeto.Types.Variable]
	public class VertRefAngleUser : VariableType
	{
		#region Constants
		/// <summary>
		/// Variable id.
		/// <para />
		/// Value = 804 (0x0324)
		/// </summary>
		public const UInt16 VariableId = 804;
		#endregion
		
		private TD64 value; 

		/// <summary>
		/// Constructor.
		/// </summary>
		public VertRefAngleUser()
		{
			// Defaults to 0.0, like HorRefAngleUser.
			value = new TD64(0.0);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public VertRefAngleUser(TD64 value)
		{
			this.value = value;
		}

		#region Properties
		/// <summary>
		/// Gets or sets the value of Value.
		/// </summary>
		public TD64 Value { get { return value; } set { this.value = value; } }
		#endregion

		/// <summary>
		/// Overrides the Variable_Id property defined in class VariableType
		/// </summary>
		public override UInt16 Variable_Id { get { return VariableId; } }

		/// <summary>
		/// Overrides the Category property defined in class VariableType
		/// </summary>
		public override UInt16 Category { get { return 0x0008;} }
		
		/// <summary>
		/// Overrides the Func_InterfaceId property defined in class VariableType
		/// </summary>
		public override byte Func_InterfaceId { get { return 3; } }

		/// <summary>
		/// Returns a hash code for this object.
		/// </summary>
		/// <returns>32-bit hash code.</returns>
		public override int GetHashCode()
		{
			return 0;
		}

		/// <summary>
		/// Determines whether the specified Object is equal to the current Object
		/// </summary>
		/// <param name="obj">The object to compare with the current object.</param>
		/// <returns>
		/// true, if the specified object is equal to the current object, otherwise false. 
		/// If obj is null, the method returns false. If obj is not of type
		/// VertRefAngleUser, the base comparison is used.
		/// <para />
		/// For this class, the equality comparison is based on the comparison
		/// of the following properties: Value. If all
		/// of these properties are equal, the this equals method returns true.
		/// </returns>
		public override bool Equals(object obj)
		{
			if (null != obj)
			{
				// The exact type test means a HorRefAngleUser holding the same number never equals
				// this variable, even though both carry a single TD64.
				if (typeof(VertRefAngleUser) == obj.GetType())
				{
					VertRefAngleUser o=(VertRefAngleUser)obj;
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
		public static bool operator == (VertRefAngleUser a, VertRefAngleUser b)
		{
			// This null handling is the same as in HorRefAngleUser: both null are equal, and a
			// null a is unequal to any non-null b.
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
		public static bool operator != (VertRefAngleUser a, VertRefAngleUser b)
		{
			return !(a == b);
		}

		#region Binary Stream
		/// <summary>
		/// Serialize the value stored in the variable to a binary stream.
		/// </summary>
		/// <param name="writer">The writer to which to write the serial binary data.</param>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				value.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Deserialize data from a binary stream to the value of the variable.
		/// </summary>
		/// <param name="reader">The source stream containing the serial binary data.</param>
		/// <param name="count">The value count of reflection.</param>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				// This reads the same single TD64 layout that ToBinaryStream writes.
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
}
