/*
 * A server event with function id 2 on interface 12, named "CheckArctg". It carries an array of
 * ArctgCalc as its only payload, serialized and parsed as one TArray, with the outcome recorded in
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
	public class CheckArctg_Event
    : DeviceEventFromServer<CheckArctg_Event>
	{
		public const byte Id = 2;

		private TArray<ArctgCalc> arctgArr;

		public CheckArctg_Event()
		{
			this.arctgArr = new TArray<ArctgCalc>();
		}
		
		public CheckArctg_Event(TArray<ArctgCalc> arctgArr)
		{
			this.arctgArr = arctgArr;
		}

		/// <summary>
		/// Exposes the stored TArray as ArctgCalc[] and accepts an array back, converting through
		/// TArray's explicit conversions.
		/// </summary>
		public ArctgCalc[] ArctgArr
		{
			get {
				return ((ArctgCalc[])(this.arctgArr));
			}
			set {
				this.arctgArr = ((TArray<ArctgCalc>)(value));
			}
		}

		/// <summary>
		/// Matches the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 2;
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
				return "CheckArctg";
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
				this.arctgArr.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parsed becomes Complete after the array is unpacked. An exception sets it to Failed and
		/// is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<ArctgCalc>>(reader, out this.arctgArr);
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
