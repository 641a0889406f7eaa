/*
 * A server event carrying an array of Angles, with function id 122 on interface 12 and the name
 * "Angle". Its only payload is that array, which ToBinaryStream writes and ParseBinaryStream reads
 * back, setting Parsed to Complete or Failed.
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
	public class Angle_Event
    : DeviceEventFromServer<Angle_Event>
	{
		public const byte Id = 122;

		private TArray<Angles> angle;

		public Angle_Event()
		{
			this.angle = new TArray<Angles>();
		}
		
		public Angle_Event(TArray<Angles> angle)
		{
			this.angle = angle;
		}

		/// <summary>
		/// Converts between the stored TArray and a plain Angles[] through TArray's explicit
		/// conversions, in both directions.
		/// </summary>
		public Angles[] Angle
		{
			get {
				return ((Angles[])(this.angle));
			}
			set {
				this.angle = ((TArray<Angles>)(value));
			}
		}

		/// <summary>
		/// Kept equal to the Id constant.
		/// </summary>
		public override byte Func_Id
		{
			get {
				return 122;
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
				return "Angle";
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
				this.angle.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Any exception while unpacking marks Parsed as Failed before it is rethrown.
		/// </summary>
		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Globals.UnPack<TArray<Angles>>(reader, out this.angle);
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
