/*
 * A server event with function id 3 on interface 12, named "CheckFine". Its only payload is an
 * array of FineData, serialized and parsed as one TArray, and the parse result is recorded in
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
	public class CheckFine_Event
    : DeviceEventFromServer<CheckFine_Event>
	{
		public const byte Id = 3;

		private TArray<FineData> fineCheckData;

		public CheckFine_Event()
		{
			this.fineCheckData = new TArray<FineData>();
		}
		
		public CheckFine_Event(TArray<FineData> fineCheckData)
		{
			this.fineCheckData = fineCheckData;
		}

		/// <summary>
		/// Exposes the stored TArray as FineData[] and stores an assigned array back as a TArray,
		/// using TArray's explicit conversions.
		/// </summary>
		public FineData[] FineCheckData
		{
			get {
				return ((FineData[])(this.fineCheckData));
			}
			set {
				this.fineCheckData = ((TArray<FineData>)(value));
			}
		}

		/// <summary>
		/// Matches the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 3;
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
				return "CheckFine";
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
				this.fineCheckData.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Parsed becomes Complete once the array is unpacked. If unpacking throws, Parsed becomes
		/// Failed and the exception is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<FineData>>(reader, out this.fineCheckData);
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
