/*
 * File transfer function ids and the file areas they act on.
 */
using System;
using Brimeto.Types;

namespace Brimeto.Core.FileTransfer
{
	#region FUNCTIONS

	public enum FunctionId : byte
	{
		CopyFile		     = 1,
		WriteFile            = 9,
		ReadFile             = 10,
		MoveFile             = 12,
		DeleteFile           = 13,
		CreateFolder         = 14,
		MoveFolder           = 15,
		DeleteFolder         = 16,
		ListFolders          = 17,
		ListFiles            = 18,
		ValidateFile         = 19,
		/// <summary>
		/// CopyFolder is 8 even though it is listed late; 2–7 and 11 are not assigned.
		/// </summary>
		CopyFolder           = 8,
		FileSize = 20
	}

	#endregion

	#region ENUM TYPES

	public enum FileArea : byte
	{
		None = 0,
		/// <summary>
		/// The implicit values run from Scan 1 to Panorama 9; Temp is 0xFF.
		/// </summary>
		Scan,
		Images,
		Trace,
		Service,
		Variables,
		Firmware,
		ThumbDrive,
		Memory,
		Panorama,
		Temp = 0xFF,
	}

	#endregion
}
