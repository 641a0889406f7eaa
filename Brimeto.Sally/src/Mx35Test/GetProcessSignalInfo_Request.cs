/*
 * Requests signal information for one process identified by a TU32 pid. ToBinaryStream writes only
 * the pid, and ParseBinaryStream reads it back with Globals.UnPack before marking Complete.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Request]
	public class GetProcessSignalInfo_Request : DeviceRequest<GetProcessSignalInfo_Request>
	{
		public const byte Id = 34;

		private TU32 pid;

		#region class constructors
		public GetProcessSignalInfo_Request()
		{
			// Uses TU32's parameterless constructor, whereas the flash requests pass 0u
			// explicitly.
			pid = new TU32();
		}

		/// <summary>
		/// Stores the pid as given; no check is made that it names a running process.
		/// </summary>
		public GetProcessSignalInfo_Request(
			TU32 pid)
		{
			this.pid = pid;
		}
		#endregion

		#region class properties
		public TU32 Pid
		{
			get { return this.pid; }
			set { this.pid = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetProcessSignalInfo_Request.Id; } }
		public override string Func_Name { get { return "GetProcessSignalInfo"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				pid.ToBinaryStream(writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// On failure Parsed becomes Failed and the exception is rethrown to the caller.
				Globals.UnPack(reader, out pid);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
