using System;
using System.IO;
using Brimeto.Types;

namespace Brimeto.Core.CommonTypes
{
	/// <summary>
	/// Severity_t.
	/// </summary>
	public enum Severity : byte
	{
		Info = 1,
		Warning = 2,
		Error = 3,
	}

	/// <summary>
	/// These are sequential codes, not bit flags, so values cannot be combined.
	/// </summary>
	public enum CapabilityType : uint
	{
		None = 0x0,
		Functional = 0x1,
		Hardware = 0x2,
		Option = 0x3,
		Device = 0x4,
		Internal = 0x5,
		Main = 0x6,
	}

	public enum CapabilityStatus : byte
	{
		InvalidValue = 0x0,
		Ok = 0x1,
		NotOk = 0x2,
		/// Not available when using StrType value, or not mounted when used with device classification 
		Na = 0x3,
	}


	/// <summary>
	/// TraceStream.
	/// </summary>
	[FlagsAttribute]
	public enum TraceStream : byte
	{
		/// <summary>
		/// Both is Event | File (1 | 2 = 3).
		/// </summary>
		None = 0,
		Event = 1,
		File = 2,
		Both = 3,

	}	
}
