/*
 * A server event with function id 120 on interface 12, named "FineAngle". Its only payload is an
 * array of FineAngles, serialized and parsed as one TArray, and the parse result is recorded in
 * Parsed.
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
	public class FineAngle_Event
    : DeviceEventFromServer<FineAngle_Event>
	{
		public const byte Id = 120;

		private TArray<FineAngles> incAngles;

		public FineAngle_Event()
		{
			this.incAngles = new TArray<FineAngles>();
		}
		
		public FineAngle_Event(TArray<FineAngles> incAngles)
		{
			this.incAngles = incAngles;
		}

		/// <summary>
		/// Converts between the stored TArray and FineAngles[] through TArray's explicit
		/// conversions, when read and when assigned.
		/// </summary>
		public FineAngles[] IncAngles
		{
			get {
				return ((FineAngles[])(this.incAngles));
			}
			set {
				this.incAngles = ((TArray<FineAngles>)(value));
			}
		}

		/// <summary>
		/// Matches the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 120;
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
				return "FineAngle";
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
				this.incAngles.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// After the array is unpacked, Parsed is set to Complete. An exception sets it to Failed
		/// and is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<FineAngles>>(reader, out this.incAngles);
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
