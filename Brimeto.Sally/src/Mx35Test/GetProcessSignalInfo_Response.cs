/*
 * Carries the signal list for a process as an array of TStringA entries. The field stays a TArray
 * for ToBinaryStream and Globals.UnPack, while the SignalList property converts it to and from a
 * TStringA array for callers.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetProcessSignalInfo_Response : DeviceResponse<GetProcessSignalInfo_Response>
	{
		public const byte Id = 34;

		private TArray<TStringA> signalList;

		#region class constructors
		public GetProcessSignalInfo_Response()
		{
			// Assigned a new TArray so that serializing a fresh response has an object to call.
			signalList = new TArray<TStringA>();
		}

		public GetProcessSignalInfo_Response(
			TArray<TStringA> signalList)
		{
			this.signalList = signalList;
		}
		#endregion

		#region class properties
		public TStringA[] SignalList
		{
			get { return (TStringA[])signalList; }
			set { this.signalList = (TArray<TStringA>)value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetProcessSignalInfo_Response.Id; } }
		public override string Func_Name { get { return "GetProcessSignalInfo"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				signalList.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// The list is replaced as a whole by one UnPack call; a throw marks Parsed as
				// Failed and reaches the caller.
				Globals.UnPack(reader, out signalList);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
