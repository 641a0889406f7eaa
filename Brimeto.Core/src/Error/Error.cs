/*
 * Error codes, one byte each, grouped by kind (runtime, timeout, client software, critical
 * exception and protocol), each with None as zero.
 */
using System;
using Brimeto.Types;

namespace Brimeto.Core.Error
{
	#region ERROR CODE

	public enum RuntimeErrorCode : byte
	{
		None = 0,
		ParameterOutOfRange = 1,
		/// <summary>
		/// NotImplemented is 2 here but 3 in ClientSwErrorCode, and OutOfMemory is 3 here, 5 there
		/// and 1 in CriticalExceptionErrorCode; convert between these enums by name, not by casting
		/// the number.
		/// </summary>
		NotImplemented = 2,
		OutOfMemory = 3,
		UnknownException = 4,
		LostAngle = 5,
		NoConnection = 6,
		ServiceLogFull = 7,
		OneWireReadFailed = 8,
	}

	public enum TimeoutCode : byte
	{
		None = 0,
		PositioningAccuracyNotReached = 1,
	}

	public enum ClientSwErrorCode : byte
	{
		None = 0,
		UnspecifiedError = 1,
		InvalidParameter = 2,
		NotImplemented = 3,
		Exception = 4,
		OutOfMemory = 5,
	}

	public enum CriticalExceptionErrorCode : byte
	{
		None = 0,
		OutOfMemory = 1,
		NullPointer = 2,
		DivisionByZero = 3,
	}

	public enum ProtocolErrorCode : byte
	{
		None = 0,
		Failed = 1,
		Timeout = 2,
		Checksum = 3,
		AccessDenied = 4,
		UnknownInterface = 5,
		UnknownFunction = 6,
		FunctionNotSupported = 7,
		ParameterNotSupported = 8,
		/// <summary>
		/// 9 is skipped, so ParameterOutOfRange is 10.
		/// </summary>
		ParameterOutOfRange = 10,
		InvalidParameterCombination = 11,
		DeviceNotRegistered = 12,
		DeviceAlreadyRegistered = 13,
		RegistrationAborted = 14,
		ActorNotRegistered = 15,
		WrongCounter = 16,
		ResponseUnpackFailed = 17,
		UnknownMessageType = 18,
		InvalidDataOffset = 19,
		StateNotSupported = 20,
		IllegalStateChange = 21,
		UpdatingInstrumentLocked = 22,
		SessionAlreadyCreated = 23,
		SessionDoesNotExist = 24,
		InstrumentAccessLocked = 25,
		InvalidUnlockKey = 26,
		InvalidPukCode = 27,
		InstrumentPinPukLocked = 28,
	}

	#endregion
}
