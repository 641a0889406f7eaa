/*
 * Gives names to numeric codes for camera ids, event and function identifiers, frame compression,
 * illumination, image orientation and rotation, lens kinds and two trace masks. Widths differ: the
 * id enums are byte, the others uint. Every member carries an explicit value, so reordering the
 * declarations changes nothing.
 */
namespace Brimeto.Sally.CameraS
{
	
	
	/// <summary>
	/// IllegalCameraId is 0, so default(CameraId) is the illegal id; the other ids run from 4 to 9.
	/// </summary>
	public enum CameraId : byte
	{
		
		IllegalCameraId = 0, 
		
		OverviewCamera = 4, 
		
		TeleCamera = 5, 
		
		MeasureCamera = 6, 
		
		PanoramaCamera = 7, 
		
		PlummetCamera = 8, 
		
		BundleCam = 9, 
	}
	
	/// <summary>
	/// Values 1 to 6 are each used once, declared out of numeric order.
	/// </summary>
	public enum EventId : byte
	{
		
		IssueVideoFrame = 2, 
		
		VideoFrame = 3, 
		
		IssueVideoFrame2 = 1, 
		
		VideoFrame2 = 4, 
		
		IssueVideoFrame3 = 5, 
		
		VideoFrame3 = 6, 
	}
	
	public enum FrameCompressionType : byte
	{
		
		Interframe = 0, 
		
		Intraframe = 1, 
	}
	
	/// <summary>
	/// Identifiers 1 to 23 are each used exactly once, listed out of numeric order.
	/// </summary>
	public enum FunctionId : byte
	{
		
		CaptureImageManual = 1, 
		
		StartVideo = 2, 
		
		StopVideo = 3, 
		
		ZoomVideo = 6, 
		
		Ov5642WriteReg = 8, 
		
		Ov5642ReadReg = 9, 
		
		CaptureImageAuto = 11, 
		
		CaptureImage = 4, 
		
		ChangeVideoWhiteBalance = 5, 
		
		ChangeVideoBrightness = 7, 
		
		ChangeVideoSharpness = 10, 
		
		SetSpotExposure = 12, 
		
		SetVgaCenter = 13, 
		
		SetTargetIllumination = 14, 
		
		SetPanoramaMode = 16, 
		
		GetCameraCollimationCalibration = 15, 
		
		UpdateCameraCollimationCalibration = 17, 
		
		CalculateCameraCollimationCalibration = 18, 
		
		SetCameraCollimationCalibration = 19, 
		
		SetImageOrientationMode = 20, 
		
		CaptureImageAuto2 = 21, 
		
		CaptureImageManual2 = 22, 
		
		StartVideo2 = 23, 
	}
	
	/// <summary>
	/// No member is 0, so default(IlluminationState) is neither On nor Off.
	/// </summary>
	public enum IlluminationState : uint
	{
		
		On = 1, 
		
		Off = 2, 
	}
	
	public enum ImageOrientation : uint
	{
		
		NotRotated = 0, 
		
		Rotated180 = 1, 
	}
	
	/// <summary>
	/// Unlike ImageOrientation and ImageRotation, 0 here means Automatic, and the fixed rotations
	/// are 1 and 2.
	/// </summary>
	public enum ImageOrientationMode : uint
	{
		
		Automatic = 0, 
		
		Rotate0 = 1, 
		
		Rotate180 = 2, 
	}
	
	public enum ImageRotation : uint
	{
		
		ImageRotation0 = 0, 
		
		ImageRotation180 = 1, 
	}
	
	public enum LensType : uint
	{
		
		RectiLinearLens = 0, 
		
		FThetaLens = 1, 
	}
	
	/// <summary>
	/// Each member is a different single bit from 1 to 1024, so members combine into one mask
	/// without overlap.
	/// </summary>
	public enum TraceMaskCcbChannel : uint
	{
		
		CoordTaskInfo = 1, 
		
		ServoFocusEngine = 2, 
		
		CameraEngine = 4, 
		
		FiCamera = 8, 
		
		Exposure = 16, 
		
		CcbError = 32, 
		
		Compensations = 64, 
		
		CameraDriversInterface = 128, 
		
		CameraSensors = 256, 
		
		StabilityTests = 512, 
		
		ChipDebugging = 1024, 
	}
	
	/// <summary>
	/// Single bits from 1 to 256 that combine into a mask in the same way.
	/// </summary>
	public enum TraceMaskPlummet : uint
	{
		
		CamCtrl = 1, 
		
		Sensor = 2, 
		
		Coord = 4, 
		
		FiCam = 8, 
		
		PlummetError = 16, 
		
		TemperatureCompensation = 32, 
		
		CameraDrivers = 64, 
		
		CameraSensors = 128, 
		
		FileIo = 256, 
	}
}
