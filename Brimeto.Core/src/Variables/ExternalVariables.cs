/*
 * Defines two test variables, TestVar1 and TestVar2, that each wrap one TU32 value and differ only
 * in variable id and default value (42 and 84). Both report category 0x20 and interface id 25.
 * Both write the value with its device serializer and read it back with reader.UnPack, recording
 * the outcome in Parsed. Equality compares the wrapped value, and the == and != operators route
 * through Equals.
 */
#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// Variable<br />
	/// Test variable<br />
	/// </summary>
	[Variable]
	public class TestVar1 : VariableType {

		/// <summary>
		/// Returned by Variable_Id; TestVar2 uses 0x1902 instead.
		/// </summary>
		public const ushort VariableId = 0x1901;

		TU32 value;

		public TestVar1 () {
			// The parameterless constructor supplies 42, so a fresh instance can be serialized
			// before Value is ever set.
			value = new TU32 (42);
		}

		public TestVar1 (TU32 value) {
			this.value = value;
		}

		public TU32 Value {
			get {
				return value;
			}
			set {
				this.value = value;
			}
		}

		public override ushort Variable_Id {
			get {
				return VariableId;
			}
		}

		public override ushort Category {
			get {
				return 0x20;
			}
		}

		public override byte Func_InterfaceId {
			get {
				return 25;
			}
		}

		/// <summary>
		/// A constant hash keeps any two instances that Equals treats as equal on the same hash,
		/// and puts every instance in one hash bucket.
		/// </summary>
		public override int GetHashCode () {
			return 0;
		}

		public override bool Equals (object obj) {

			if (obj == null) {
				return false;
			}

			// An object of any other runtime type, a subclass included, goes to the base
			// comparison instead of the value check.
			if (obj.GetType () != typeof (TestVar1)) {
				return base.Equals (obj);
			}

			TestVar1 compare_object = ((TestVar1)obj);
			if (!(this.value.Equals (compare_object.value))) {
				return false;
			}
			return true;
		}

		public static bool operator == (TestVar1 left, TestVar1 right) {

			// Two nulls are equal, a null left with a non-null right is unequal, and a non-null
			// left defers to Equals, which returns false for a null right.
			if (Object.ReferenceEquals (left, null) && Object.ReferenceEquals (right, null)) {
				return true;
			}

			if (Object.ReferenceEquals (left, null)) {
				return false;
			}

			return left.Equals (right);

		}

		public static bool operator != (TestVar1 left, TestVar1 right) {
			return !(left == right);
		}

		public override void ToBinaryStream (BinaryWriter writer) {
			try {

				((DeviceValueType)value).ToBinaryStream (writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count) {
			try {

				// Parsed becomes Complete only after the value is read; a failed read sets Failed
				// and rethrows.
				reader.UnPack (out value);
				this.Parsed = ParsedStatus.Complete;

			} catch (Exception) {
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591


#pragma warning disable 1591
namespace Brimeto.Core.Variables {
	using System;
	using System.IO;
	using Brimeto.Types;
	using Brimeto.Types.Devices;

	/// <summary>
	/// Variable<br />
	/// Test variable<br />
	/// </summary>
	[Variable]
	public class TestVar2 : VariableType {

		public const ushort VariableId = 0x1902;

		TU32 value;

		public TestVar2 () {
			value = new TU32 (84);
		}

		public TestVar2 (TU32 value) {
			this.value = value;
		}

		public TU32 Value {
			get {
				return value;
			}
			set {
				this.value = value;
			}
		}

		public override ushort Variable_Id {
			get {
				return VariableId;
			}
		}

		public override ushort Category {
			get {
				return 0x20;
			}
		}

		public override byte Func_InterfaceId {
			get {
				return 25;
			}
		}

		public override int GetHashCode () {
			return 0;
		}

		public override bool Equals (object obj) {

			if (obj == null) {
				return false;
			}

			// As in TestVar1, only an exact TestVar2 reaches the value check, so a TestVar1
			// holding the same number is handled by the base comparison.
			if (obj.GetType () != typeof (TestVar2)) {
				return base.Equals (obj);
			}

			TestVar2 compare_object = ((TestVar2)obj);
			if (!(this.value.Equals (compare_object.value))) {
				return false;
			}
			return true;
		}

		public static bool operator == (TestVar2 left, TestVar2 right) {

			if (Object.ReferenceEquals (left, null) && Object.ReferenceEquals (right, null)) {
				return true;
			}

			if (Object.ReferenceEquals (left, null)) {
				return false;
			}

			return left.Equals (right);

		}

		public static bool operator != (TestVar2 left, TestVar2 right) {
			return !(left == right);
		}

		public override void ToBinaryStream (BinaryWriter writer) {
			try {

				((DeviceValueType)value).ToBinaryStream (writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream (BinaryReader reader, int count) {
			try {

				reader.UnPack (out value);
				this.Parsed = ParsedStatus.Complete;

			} catch (Exception) {
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
#pragma warning restore 1591

/*
End of file
*/
