/*
 * Response for function 12 on interface 12, matched to PosToSector_Request by id and name. It
 * returns no fields, so writing emits nothing and parsing only marks Parsed as Complete.
 */
using System;
using Brimeto.Types;
using System.ComponentModel;
using Brimeto.Types.Devices;
using System.IO;

namespace Brimeto.Sally.AngleTest
{
	[Response()]
	public class PosToSector_Response: DeviceResponse <PosToSector_Response>
	{
		public const byte Id = 12;


		public PosToSector_Response():base()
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

		/// <summary>
		/// Func_Id and Func_InterfaceId are both 12 for this message, so the two should not be
		/// confused when editing.
		/// </summary>
		public override byte Func_Id
		{
			get
			{
				return 12;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "PosToSector";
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
