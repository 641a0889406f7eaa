/*
 * A server event with function id 12 on interface 12, named "CcdLine". Its only payload is a
 * single SensorRow, which ToBinaryStream writes and ParseBinaryStream reads back.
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
	public class CcdLine_Event
    : DeviceEventFromServer<CcdLine_Event>
	{
		public const byte Id = 12;

		private SensorRow line;

		public CcdLine_Event()
		{
			this.line = new SensorRow();
		}
		
		public CcdLine_Event(SensorRow line)
		{
			this.line = line;
		}

		public SensorRow Line
		{
			get {
				return this.line;
			}
			set {
				this.line = value;
			}
		}

		/// <summary>
		/// Kept equal to the Id constant. In this event that number also equals Func_InterfaceId.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 12;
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
				return "CcdLine";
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
				this.line.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Sets Parsed to Complete once the row is read. If the read throws, it sets Failed and
		/// rethrows.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<SensorRow>(reader, out this.line);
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
