/*
 * Response for function 13 on interface 12, matched to EnablePcsCheckSum_Request by id and name.
 * It has no fields, so writing emits nothing and parsing reads nothing before marking the message
 * Complete.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Response()]
	public class EnablePcsCheckSum_Response: DeviceResponse <EnablePcsCheckSum_Response>
	{
		/// <summary>
		/// Kept equal to Func_Id.
		/// </summary>
		public const byte Id = 13;


		public EnablePcsCheckSum_Response():base()
		{
		}

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 13;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "EnablePcsCheckSum";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 12;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return new TU16( (ushort)0 );
			}
		}

		/// <summary>
		/// The empty body means this class contributes no bytes to the stream.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
			}
			catch(Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				Parsed = ParsedStatus.Complete;
			}
			catch(Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
