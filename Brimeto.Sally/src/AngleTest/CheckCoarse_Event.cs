/*
 * A server event with function id 1 on interface 12, named "CheckCoarse". Its only payload is an
 * array of CoarsePeak, serialized and parsed as one TArray, with success or failure recorded in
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
	public class CheckCoarse_Event
    : DeviceEventFromServer<CheckCoarse_Event>
	{
		public const byte Id = 1;

		private TArray<CoarsePeak> peakData;

		public CheckCoarse_Event()
		{
			this.peakData = new TArray<CoarsePeak>();
		}
		
		public CheckCoarse_Event(TArray<CoarsePeak> peakData)
		{
			this.peakData = peakData;
		}

		/// <summary>
		/// Converts between the stored TArray and CoarsePeak[] through TArray's explicit
		/// conversions, for both reading and assigning.
		/// </summary>
		public CoarsePeak[] PeakData
		{
			get {
				return ((CoarsePeak[])(this.peakData));
			}
			set {
				this.peakData = ((TArray<CoarsePeak>)(value));
			}
		}

		/// <summary>
		/// Matches the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 1;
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
				return "CheckCoarse";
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
				this.peakData.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// An exception while unpacking sets Parsed to Failed and is rethrown. Otherwise Parsed
		/// becomes Complete.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<CoarsePeak>>(reader, out this.peakData);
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
