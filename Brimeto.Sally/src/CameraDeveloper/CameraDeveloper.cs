/*
 * Gives names to numeric codes for debug tasks, function identifiers, stability tests and
 * white-balance modes. Every enum starts at zero except FunctionId, which runs from 1 to 13, so
 * default(FunctionId) is not a named member.
 */
namespace Brimeto.Sally.CameraDeveloper
{
	
	
	public enum DebugTask : uint
	{
		
		CompareRegisterValuesToJpegSequence = 0, 
		
		CompareRegisterValuesToVgaSequence = 1, 
		
		CompareSettingsAndConfiguration = 2, 
	}
	
	public enum FunctionId : byte
	{
		
		WriteRegister = 1, 
		
		ReadRegister = 2, 
		
		Debug = 3, 
		
		RunStabilityTest = 4, 
		
		SetIgnoreCapabilities = 5, 
		
		SetWhiteBalanceSetting = 6, 
		
		SetSaturationSetting = 7, 
		
		SetImageRotation = 8, 
		
		SetLineStretch = 9, 
		
		SetContrastSetting = 10, 
		
		SetGreySettings = 11, 
		
		SetCropAndScaleConfiguration = 12, 
		
		SetReadoutOffset = 13, 
	}
	
	public enum StabilityTest : uint
	{
		
		ZoomVideoTest = 0, 
		
		StartZoomStopVideoTest = 1, 
		
		StartZoomStopVideoReadTest = 2, 
	}
	
	public enum WhiteBalanceMode : uint
	{
		
		WhiteBalanceMode_Manual = 0, 
		
		WhiteBalanceMode_AutomaticSimple = 1, 
		
		WhiteBalanceMode_AutomaticAdvanced = 2, 
	}
}
