/*
 * Device-common interface ids: functions for bounce, service log, request status, streaming,
 * stopping and trace storage, plus their value types and events.
 */
using System;
using Brimeto.Core.CoreCommon;
using Brimeto.Types;

namespace Brimeto.Core.DeviceCommon
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		/// <summary>
		/// The ids come in two blocks, 1–5 and 210–237, and are not listed in numeric order; the
		/// number, not the position, names each function.
		/// </summary>
		SetClientBounceMode = 1
		,SendServiceLogEntries = 2
		,ClearServiceLogEntries = 3
		,WriteServiceLogEntry = 4
		,QueryRequestStatus = 5

		,Bounce = 210
		,StartStreamWithData = 211
		,StopStreamWithData = 212
		,StopCommand = 216
		,Stop = 217

		,ReadTraceSettings = 220
		,TraceMaskBitInformation = 237
		,SendLocallyStoredTrace = 218
		,ClearLocallyStoredTrace = 219
		,StoreTraceStartSettings = 221
		,ClearStoredTraceSettings = 222
	}

	#endregion

	#region ENUM TYPES

	public enum BounceMode : uint
	{
		Single = 1,
		Continuous = 2,
	}

	/// <summary>
	/// Query_status_t.
	/// </summary>
	public enum QueryStatus : ushort
	{
		None = 0,
		Present = 1,
		NotFound = 2	
	}

	/// <summary>
	/// Task_type_t.
	/// </summary>
	public enum TaskType : uint
	{
		Command = 1,
		Background = 2,
		All = 0xFF,
	}

	/// <summary>
	/// Bg_task_id_t.
	/// </summary>
	public enum BackgroundTaskId : uint
	{
		Tracking = 1,
		Video = 2,
	}

	#endregion

	#region EVENTS

	/// <summary>
	/// StopCommandEvent reuses 216, the same number as FunctionId.StopCommand.
	/// </summary>
	public enum EventId : byte
	{
		BounceExpired = 1, 
		ServiceLogEntry = 2, 
		StreamWithData = 203 
		,StopCommandEvent = 216 

	}

	#endregion
}
