/*
 * Requests process debug information and sends one ProcessDebugSortOption value named sort. The
 * value is written with CalrivoSerializeRoot.WriteEnum and read back with ReadEnum, so that helper
 * pair, not Globals.UnPack, defines its wire form.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class GetProcessDebugInfo_Request : DeviceRequest<GetProcessDebugInfo_Request>
	{
		public const byte Id = 33;

		private ProcessDebugSortOption sort;

		#region class constructors
		public GetProcessDebugInfo_Request()
		{
			// new ProcessDebugSortOption() gives the type's default value, so a request sent
			// without setting Sort carries that default.
			sort = new ProcessDebugSortOption();
		}

		public GetProcessDebugInfo_Request(
			ProcessDebugSortOption sort)
		{
			this.sort = sort;
		}
		#endregion

		#region class properties
		public ProcessDebugSortOption Sort
		{
			get { return this.sort; }
			set { this.sort = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetProcessDebugInfo_Request.Id; } }
		public override string Func_Name { get { return "GetProcessDebugInfo"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				CalrivoSerializeRoot.WriteEnum<ProcessDebugSortOption>(sort, writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// sort is replaced only when ReadEnum returns; on an exception it keeps its
				// earlier value and Parsed is Failed.
				sort = (ProcessDebugSortOption)CalrivoSerializeRoot.ReadEnum<ProcessDebugSortOption>(reader);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
