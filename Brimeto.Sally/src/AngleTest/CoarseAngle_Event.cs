/*
 * A server event with function id 121 on interface 12, named "CoarseAngle". Its only payload is an
 * array of CoarseAngles, which ToBinaryStream writes and ParseBinaryStream reads back, recording
 * the outcome in Parsed.
 */
using Brimeto.Types;
using Brimeto.Sally.AngleTest;
using Brimeto.Types.Devices;
using System;
using System.ComponentModel;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[DeviceEvent]
	public class CoarseAngle_Event
    : DeviceEventFromServer<CoarseAngle_Event>
	{
		public const byte Id = 121;

		private TArray<CoarseAngles> absAngles;

		public CoarseAngle_Event()
		{
			this.absAngles = new TArray<CoarseAngles>();
		}
		
		public CoarseAngle_Event(TArray<CoarseAngles> absAngles)
		{
			this.absAngles = absAngles;
		}

		/// <summary>
		/// Converts between the stored TArray and CoarseAngles[] through TArray's explicit
		/// conversions, both when read and when assigned.
		/// </summary>
		public CoarseAngles[] AbsAngles
		{
			get {
				return ((CoarseAngles[])(this.absAngles));
			}
			set {
				this.absAngles = ((TArray<CoarseAngles>)(value));
			}
		}

		/// <summary>
		/// Matches the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 121;
			}
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get {
				return false;
			}
		}

		public override string Func_Name
		{
			get {
				return "CoarseAngle";
			}
		}

		public override byte Func_InterfaceId
		{
			get {
				return 12;
			}
		}

		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				this.absAngles.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parsed becomes Complete after the array is unpacked. Any exception sets it to Failed and
		/// is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<CoarseAngles>>(reader, out this.absAngles);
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
