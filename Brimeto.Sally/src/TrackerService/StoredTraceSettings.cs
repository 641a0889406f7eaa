using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using Brimeto.Core.DeviceCommon;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.TrackerService
{
	/// <summary>
	/// This variable is used to save the user traces settings as it gets changed. 
	/// <para>
	/// In presently the user settings are handle by surveying progam (sally.exe), tracker service
	/// also require the same information to be saved but cannot load due to timing issue, 
	/// therefore it must be stored on the mxis and also the surveying program.
	/// </para>
	/// In the event of a hard re-set, the trace data must be loaded back,  this is done by
	/// the surveying program sending a single command to tracker service to trigger the re-load.
	/// <para>
	/// TraceStoreStartSetting contain the port number, port mask and package size.
	/// <para/>
	/// <para/>auto-generated
	/// </summary>
	/// <preliminary/>
	[Variable]
	public class StoredTraceSettings:
		VariableType
	{
		/// <remarks/>
		public new const ushort VariableId = 8705;


		/// <summary>
		/// This one array is the whole payload of the variable. Equals and both stream methods work
		/// only on it.
		/// </summary>
		private Brimeto.Types.TArray<Brimeto.Core.DeviceCommon.TraceStoreStartSetting> channelAndMask;

	
		/// <summary>
		/// Constructor for StoredTraceSettings
		/// <para/>
		/// auto-generated
		/// </summary>
		public StoredTraceSettings () : base()
		{
			// The default constructor gives the field an instance, so ToBinaryStream and Equals
			// have an object to call on.
			this.channelAndMask =  new Brimeto.Types.TArray<Brimeto.Core.DeviceCommon.TraceStoreStartSetting>();

		}

		/// <summary>
		/// Constructor for StoredTraceSettings
		/// <para/>
		/// auto-generated
		/// </summary>
		/// <param name=" channelAndMask">
		/// </param>
		public StoredTraceSettings (
			Brimeto.Types.TArray<Brimeto.Core.DeviceCommon.TraceStoreStartSetting> channelAndMask)
			: base()
		{
			this.channelAndMask = channelAndMask;
	
		}




		/// <summary>
		/// Gets/Sets ChannelAndMask
		/// <para/>
		/// auto-generated
		/// </summary>
		public Brimeto.Core.DeviceCommon.TraceStoreStartSetting[] ChannelAndMask
		{
			// The property exposes a plain array through TArray's casts, while the field keeps the
			// TArray form used for serialization and comparison.
			get { return (Brimeto.Core.DeviceCommon.TraceStoreStartSetting[])this.channelAndMask; }
			set { this.channelAndMask = (Brimeto.Types.TArray<Brimeto.Core.DeviceCommon.TraceStoreStartSetting>)value; }
		}


		/// <summary>
		/// Get the Variable ID
		/// <para/>
		/// auto-generated
		/// </summary>
		public override ushort Variable_Id
		{
			// VariableId 8705, category 32 and interface id 45 together identify this variable.
			// Changing any of them changes how it is addressed.
			get { return VariableId; }
		}

		/// <summary>
		/// Get category
		/// <para/>
		/// auto-generated
		/// </summary>
		public override ushort Category
		{
			get { return 32; }
		}

		/// <remarks/>
		public override byte Func_InterfaceId
		{
			get { return 45; }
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
			// Every instance hashes to 0. That never conflicts with Equals, but all instances land
			// in one bucket if used as keys.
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
			StoredTraceSettings ls;
			if (obj == null)
			{
				return false;
			}

			// Only an exact StoredTraceSettings is compared field by field. A subclass instance
			// falls through to base.Equals.
			if (obj.GetType() == typeof(StoredTraceSettings))
			{
				ls = (StoredTraceSettings)obj;

				// Equality rests entirely on TArray.Equals for the stored settings.
				if (this.channelAndMask.Equals(ls.channelAndMask) == false) { return false; };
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
		public static bool operator == (StoredTraceSettings a, StoredTraceSettings b)
		{
			// Two nulls compare equal. A null left side against a non-null right side is unequal.
			// Otherwise Equals decides, and it returns false for a null right side.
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
		public static bool operator != (StoredTraceSettings a, StoredTraceSettings b)
		{
			return !(a == b);
		}


		/// <summary>
		/// The method is used to convert StoredTraceSettings from a managed structure into a byte 
		/// stream. Serialization of StoredTraceSettings
		/// </summary>
		/// <returns>Byte stream for StoredTraceSettings</returns>
		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try
			{
				this.channelAndMask.ToBinaryStream(writer);

			}
			catch (Exception)
			{
				throw;
			}
	
		}

		/// <summary>
		/// Parses binary stream into StoredTraceSettings.
		/// </summary>
		/// <remarks/>
		/// <param name="count">Length of the streams</param>
		/// <param name="reader">Start postion of stream</param>
		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try
			{
				// On a read failure Parsed is set to Error and the exception is rethrown. On
				// success it is Ok.
				Globals.UnPack<Brimeto.Types.TArray<Brimeto.Core.DeviceCommon.TraceStoreStartSetting>>(reader, out this.channelAndMask);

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
