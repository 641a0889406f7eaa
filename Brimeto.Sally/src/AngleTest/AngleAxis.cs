/*
 * Gives names to the numeric codes of an angle-measuring interface: axes, run states, sensor
 * slots, event and function identifiers, a reason code, trace codes and trace mask bits. Each enum
 * fixes its underlying integer type, and each member's value comes from its explicit number, not
 * from where it is declared.
 */
namespace Brimeto.Sally.AngleTest
{
	
	
	/// <summary>
	/// Because none is 0, default(AngleAxis) and an unset field of this type read as none.
	/// </summary>
	public enum AngleAxis : uint
	{
		
		HorAxis = 1, 
		
		VertAxis = 2, 

		none = 0, 
	}
	
	public enum AngleState : uint
	{
		
		Idle = 0, 
		
		Test = 1, 
		
		CoarseAngles = 2, 
		
		InitAngles = 3, 
		
		Running = 4, 
	}
	
	/// <summary>
	/// None is 65535, the largest ushort, which keeps it apart from the sensor indices 0 to 3.
	/// </summary>
	public enum CcdSensor : ushort
	{
		
		Vertical2 = 0, 
		
		Horizontal1 = 1, 
		
		Horizontal2 = 2, 
		
		Vertical1 = 3, 
		
		None = 65535, 
	}
	
	/// <summary>
	/// Members are declared out of numeric order; all nine values differ and fit in a byte.
	/// </summary>
	public enum EventId : byte
	{
		
		FineAngle = 120, 
		
		CoarseAngle = 121, 
		
		Angle = 122, 
		
		CcdLine = 12, 
		
		CheckCoarse = 1, 
		
		CheckFine = 3, 
		
		CheckArctg = 2, 
		
		BadFineLine = 4, 
		
		CompeareCoarse = 5, 
	}
	
	/// <summary>
	/// Identifiers run from 1 to 45, are declared out of order and are all distinct; 23 and 35 are
	/// not assigned.
	/// </summary>
	public enum FunctionId : byte
	{
		
		SetCcdRegister = 1, 
		
		GetCcdRegister = 2, 
		
		ReadLine = 3, 
		
		ReadPicture = 4, 
		
		StartFpga = 5, 
		
		CalcCoarseAngle = 6, 
		
		InitSensors = 8, 
		
		SetRow = 9, 
		
		SetPeakThreshold = 10, 
		
		ReadAngle = 20, 
		
		StartFineAngle = 21, 
		
		StopFineAngle = 22, 
		
		StartCoarseAngle = 24, 
		
		StopCoarseAngle = 25, 
		
		TestSensors = 26, 
		
		SendToFpga = 27, 
		
		StartCheckCoarse = 7, 
		
		StopCheckCoarse = 14, 
		
		StartCheckFine = 15, 
		
		StopCheckFine = 16, 
		
		CalcFineAngle = 17, 
		
		RestartAngles = 18, 
		
		SendCosSinVarToFpga = 19, 
		
		SetFineRow = 28, 
		
		StartCheckArctg = 29, 
		
		StopCheckArctg = 30, 
		
		RemoveSensor = 31, 
		
		StartReadCoarse = 32, 
		
		StopReadCoarse = 33, 
		
		CheckAngle = 34, 
		
		ReadCoarseLine = 36, 
		
		CoarseMonitoring = 37, 
		
		StartCompeareCoarse = 38, 
		
		StopCompeareCoarse = 39, 
		
		StartCompeareSpeed = 11, 
		
		StopCompeareSpeed = 40, 
		
		SetAngleOffset = 41, 
		
		SetExposureTime = 42, 
		
		ReadCheckSum = 45, 
		
		DisableFpgaCheckSum = 44, 
		
		EnableFpgaCheckSum = 43, 
		
		EnablePcsCheckSum = 13, 
		
		PosToSector = 12, 
	}
	
	/// <summary>
	/// No member is 0, so default(ResonForSensorData) matches none of the names below.
	/// </summary>
	public enum ResonForSensorData : uint
	{
		
		StartUp = 1, 
		
		AngleLost = 2, 
		
		Function = 3, 
	}
	
	/// <summary>
	/// Thirteen consecutive codes, running from 8448 to 8460.
	/// </summary>
	public enum TraceCodeAngle : uint
	{
		
		Angle = 8448, 
		
		Warning = 8449, 
		
		Error = 8450, 
		
		StartUp = 8451, 
		
		Lost = 8452, 
		
		Fpga = 8453, 
		
		CalcHor1 = 8454, 
		
		CalcHor2 = 8455, 
		
		CalcVert1 = 8456, 
		
		CalcVert2 = 8457, 
		
		AngleCorr = 8458, 
		
		SensorOffset = 8459, 
		
		CheckSumError = 8460, 
	}
	
	/// <summary>
	/// Each member is a different single bit from 1 to 1024. Members can be OR-ed into one mask and
	/// tested with a bitwise AND without overlapping.
	/// </summary>
	public enum TraceMaskAngleChannel : uint
	{
		
		Angle = 1, 
		
		CalcHor1 = 2, 
		
		CalcHor2 = 4, 
		
		CalcVert1 = 8, 
		
		CalcVert2 = 16, 
		
		Coarse = 32, 
		
		Startup = 64, 
		
		AngleLost = 128, 
		
		SensorCheck = 256, 
		
		AngleCorr = 512, 
		
		MaskBit10 = 1024, 
	}
}
