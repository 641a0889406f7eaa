/*
 * A protocol version value made of a tag string and a 16-bit number, with value equality and
 * binary read and write in a fixed order: tag first, then number.
 */
using Brimeto.Types;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Core.XnpProtocol 
{

	[Data]
	public class ProtocolVersion : DeviceValueType
	{
		public const ushort TypeId		= 0xB0D3;
		/// Data members
		private TStringA 		m_VersionTypeTag;
		private TU16 			m_VersionNumberId;

		/// <summary>
		/// Starts with empty members so that ParseBinaryStream can fill the object.
		/// </summary>
		public ProtocolVersion()
		{
			m_VersionTypeTag		= new TStringA();
			m_VersionNumberId		= new TU16();
		}

		public	ProtocolVersion(TStringA versionTypeTag, TU16 versionNumberId)
		{
			m_VersionTypeTag		= versionTypeTag;
			m_VersionNumberId		= versionNumberId;
		}

		public TStringA VersionTypeTag
		{
			get { return m_VersionTypeTag; }
			set { m_VersionTypeTag = value; }
		}

		public TU16 VersionNumberId
		{
			get { return m_VersionNumberId; }
			set { m_VersionNumberId = value; }
		}

		public override ushort Type_Id    { get { return TypeId; } }

		/// <summary>
		/// Every instance hashes to 0, so objects that compare equal always share a hash code.
		/// </summary>
		public override int GetHashCode()
		{
			return 0;
		}

		public override bool Equals(object obj)
		{
			if(obj == null)
				return false;

			// Only an exact ProtocolVersion is compared field by field; a subclass or any other
			// type falls through to base.Equals.
			if (obj.GetType() == typeof(ProtocolVersion))
			{
				ProtocolVersion a = (ProtocolVersion)obj;

				if (! m_VersionTypeTag.Equals(a.m_VersionTypeTag))
						return false;

				if (! m_VersionNumberId.Equals(a.m_VersionNumberId))
						return false;

				return true;
			}

			return base.Equals(obj);
		}

		public static bool operator ==(ProtocolVersion a, ProtocolVersion b)
		{
			// Both null gives true; a null a with b set gives false; otherwise the result is
			// a.Equals(b), which returns false for a null b.
			bool isNull = ((object)a != null || (object)b != null);

			if (! isNull)
				return true;

			if ((object)a == null)
				return false;

			return a.Equals(b);
		}

		public static bool operator !=(ProtocolVersion a, ProtocolVersion b)
		{
			return !(a == b);
		}



		#region Serialization/Deserialization Methods

		public override void ToBinaryStream( System.IO.BinaryWriter writer)
		{
			try
			{
				m_VersionTypeTag.ToBinaryStream(writer);
				m_VersionNumberId.ToBinaryStream(writer);
			}
			catch (System.Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// Reads in the order that ToBinaryStream writes; Parsed becomes Complete only when
				// both reads succeed, and is set to Failed before the exception is rethrown.
				Globals.UnPack(reader, out m_VersionTypeTag);
				Globals.UnPack(reader, out m_VersionNumberId);
				Parsed = ParsedStatus.Complete;
			}
			catch (System.Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}

		#endregion
	}


}
