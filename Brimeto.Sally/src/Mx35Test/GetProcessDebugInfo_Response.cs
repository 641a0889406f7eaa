/*
 * Carries the device's process debug records as an array of ProcessDebugInformation.
 * ToBinaryStream writes the whole TArray in one call, and ParseBinaryStream replaces it with one
 * Globals.UnPack call. The InfoList property converts between that TArray and a plain array for
 * callers.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetProcessDebugInfo_Response : DeviceResponse<GetProcessDebugInfo_Response>
	{
		public const byte Id = 33;

		private TArray<ProcessDebugInformation> infoList;

		#region class constructors
		public GetProcessDebugInfo_Response()
		{
			// A new TArray is assigned up front so that ToBinaryStream has an object to call on a
			// fresh response.
			infoList = new TArray<ProcessDebugInformation>();
		}

		public GetProcessDebugInfo_Response(
			TArray<ProcessDebugInformation> infoList)
		{
			this.infoList = infoList;
		}
		#endregion

		#region class properties
		/// <summary>
		/// Setting InfoList replaces the whole field with the converted array; there is no way here
		/// to add single entries.
		/// </summary>
		public ProcessDebugInformation[] InfoList
		{
			get { return (ProcessDebugInformation[])infoList; }
			set { this.infoList = (TArray<ProcessDebugInformation>)value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetProcessDebugInfo_Response.Id; } }
		public override string Func_Name { get { return "GetProcessDebugInfo"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				infoList.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				Globals.UnPack(reader, out infoList);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
