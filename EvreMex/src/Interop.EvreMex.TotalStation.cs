namespace EvreMex {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("AC0B1CF1-BC6E-4833-86E6-127F085CAD53")]
    public interface ITotalStation : EvreMex.IGenericDevice {
        
        /// <summary>
        /// AutoFocus
        /// </summary>
        /// <param name="distance">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call AutoFocus(distance)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoFocus([System.Runtime.InteropServices.InAttribute()] double distance);
        
        /// <summary>
        /// AutoTargetSearch
        /// </summary>
        /// <param name="searchMode">By Value As Unsigned Long</param>
        /// <param name="searchPattern">By Value As Unsigned Long</param>
        /// <param name="doStillImage">By Value As Byte</param>
        /// <param name="HStartAngle">By Value As Double</param>
        /// <param name="HStopAngle">By Value As Double</param>
        /// <param name="VAngle">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call AutoTargetSearch(searchMode, searchPattern, doStillImage, HStartAngle, HStopAngle, VAngle)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutoTargetSearch([System.Runtime.InteropServices.InAttribute()] uint searchMode, [System.Runtime.InteropServices.InAttribute()] uint searchPattern, [System.Runtime.InteropServices.InAttribute()] byte doStillImage, [System.Runtime.InteropServices.InAttribute()] double HStartAngle, [System.Runtime.InteropServices.InAttribute()] double HStopAngle, [System.Runtime.InteropServices.InAttribute()] double VAngle);
        
        /// <summary>
        /// AutolockCalibrationCancel
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationCancel();
        
        /// <summary>
        /// AutolockCalibrationChangeFace
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationChangeFace();
        
        /// <summary>
        /// AutolockCalibrationFinish
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationFinish();
        
        /// <summary>
        /// AutolockCalibrationGetResults
        /// </summary>
        /// <param name="horizontalCollimationError">By Reference As Double</param>
        /// <param name="verticalCollimationError">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call AutolockCalibrationGetResults(horizontalCollimationError, verticalCollimationError)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationGetResults([System.Runtime.InteropServices.OutAttribute()] out double horizontalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double verticalCollimationError);
        
        /// <summary>
        /// AutolockCalibrationIgnoreWarning
        /// </summary>
        /// <param name="ignoreWarning">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call AutolockCalibrationIgnoreWarning(ignoreWarning)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationIgnoreWarning([System.Runtime.InteropServices.InAttribute()] bool ignoreWarning);
        
        /// <summary>
        /// AutolockCalibrationInit
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationInit();
        
        /// <summary>
        /// AutolockCalibrationMeasureF1
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationMeasureF1();
        
        /// <summary>
        /// AutolockCalibrationMeasureF2
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationMeasureF2();
        
        /// <summary>
        /// AutolockCalibrationNeededManualAiming
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AutolockCalibrationNeededManualAiming();
        
        /// <summary>
        /// AutolockCalibrationRequirements
        /// </summary>
        /// <param name="requirementDistanceMin">By Reference As Double</param>
        /// <param name="requirementDistanceMax">By Reference As Double</param>
        /// <param name="requirementVAngleMin">By Reference As Double</param>
        /// <param name="requirementVAngleMax">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call AutolockCalibrationRequirements(requirementDistanceMin, requirementDistanceMax, requirementVAngleMin, requirementVAngleMax)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationRequirements([System.Runtime.InteropServices.OutAttribute()] out double requirementDistanceMin, [System.Runtime.InteropServices.OutAttribute()] out double requirementDistanceMax, [System.Runtime.InteropServices.OutAttribute()] out double requirementVAngleMin, [System.Runtime.InteropServices.OutAttribute()] out double requirementVAngleMax);
        
        /// <summary>
        /// AutolockCalibrationStart
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AutolockCalibrationStart();
        
        /// <summary>
        /// AutolockCalibrationSupported
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool AutolockCalibrationSupported();
        
        /// <summary>
        /// CalibrationGetMeasurement
        /// </summary>
        /// <param name="distance">By Reference As Double</param>
        /// <param name="verticalAngle">By Reference As Double</param>
        /// <param name="unusedCount1">By Reference As Long</param>
        /// <param name="unusedCount2">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call CalibrationGetMeasurement(distance, verticalAngle, unusedCount1, unusedCount2)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CalibrationGetMeasurement([System.Runtime.InteropServices.OutAttribute()] out double distance, [System.Runtime.InteropServices.OutAttribute()] out double verticalAngle, [System.Runtime.InteropServices.OutAttribute()] out int unusedCount1, [System.Runtime.InteropServices.OutAttribute()] out int unusedCount2);
        
        /// <summary>
        /// ChangeFace
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ChangeFace();
        
        /// <summary>
        /// CheckCommunicationQuality
        /// </summary>
        /// <param name="bufferSize">By Value As Long</param>
        /// <param name="timeout">By Value As Long</param>
        /// <param name="disconnect">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call CheckCommunicationQuality(bufferSize, timeout, disconnect)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CheckCommunicationQuality([System.Runtime.InteropServices.InAttribute()] int bufferSize, [System.Runtime.InteropServices.InAttribute()] int timeout, [System.Runtime.InteropServices.InAttribute()] bool disconnect);
        
        /// <summary>
        /// ClearDisplay
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ClearDisplay();
        
        /// <summary>
        /// CollimationErrorCalibrationCancel
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationCancel();
        
        /// <summary>
        /// CollimationErrorCalibrationCombinedNeeded
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CollimationErrorCalibrationCombinedNeeded();
        
        /// <summary>
        /// CollimationErrorCalibrationFinish
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationFinish();
        
        /// <summary>
        /// CollimationErrorCalibrationGetResults
        /// </summary>
        /// <param name="ha">By Reference As Double</param>
        /// <param name="va">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call CollimationErrorCalibrationGetResults(ha, va)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationGetResults([System.Runtime.InteropServices.OutAttribute()] out double ha, [System.Runtime.InteropServices.OutAttribute()] out double va);
        
        /// <summary>
        /// CollimationErrorCalibrationMeasure
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationMeasure();
        
        /// <summary>
        /// CollimationErrorCalibrationRequirements
        /// </summary>
        /// <param name="requirementVAngleMin">By Reference As Double</param>
        /// <param name="requirementVAngleMax">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call CollimationErrorCalibrationRequirements(requirementVAngleMin, requirementVAngleMax)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationRequirements([System.Runtime.InteropServices.OutAttribute()] out double requirementVAngleMin, [System.Runtime.InteropServices.OutAttribute()] out double requirementVAngleMax);
        
        /// <summary>
        /// CollimationErrorCalibrationStart
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CollimationErrorCalibrationStart();
        
        /// <summary>
        /// CollimationErrorCalibrationSupported
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool CollimationErrorCalibrationSupported();
        
        /// <summary>
        /// DisplayBubble
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call DisplayBubble(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisplayBubble([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// DownloadAutoTargetSearch
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DownloadAutoTargetSearch();
        
        /// <summary>
        /// DownloadPicture
        /// </summary>
        /// <param name="nID">By Value As Long</param>
        /// <param name="doStillImage">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call DownloadPicture(nID, doStillImage)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DownloadPicture([System.Runtime.InteropServices.InAttribute()] int nID, [System.Runtime.InteropServices.InAttribute()] byte doStillImage);
        
        /// <summary>
        /// DrawBitmap
        /// </summary>
        /// <param name="startX">By Value As Byte</param>
        /// <param name="startY">By Value As Byte</param>
        /// <param name="width">By Value As Byte</param>
        /// <param name="height">By Value As Byte</param>
        /// <param name="rgbBitmap">By Reference As Byte</param>
        /// <param name="bitmapPtr">By Value As Currency</param>
        /// <param name="length">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call DrawBitmap(startX, startY, width, height, rgbBitmap, bitmapPtr, length)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawBitmap([System.Runtime.InteropServices.InAttribute()] byte startX, [System.Runtime.InteropServices.InAttribute()] byte startY, [System.Runtime.InteropServices.InAttribute()] byte width, [System.Runtime.InteropServices.InAttribute()] byte height, [System.Runtime.InteropServices.InAttribute()] ref byte rgbBitmap, [System.Runtime.InteropServices.InAttribute()] long bitmapPtr, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// DrawLine
        /// </summary>
        /// <param name="startX">By Value As Byte</param>
        /// <param name="startY">By Value As Byte</param>
        /// <param name="endX">By Value As Byte</param>
        /// <param name="endY">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call DrawLine(startX, startY, endX, endY)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawLine([System.Runtime.InteropServices.InAttribute()] byte startX, [System.Runtime.InteropServices.InAttribute()] byte startY, [System.Runtime.InteropServices.InAttribute()] byte endX, [System.Runtime.InteropServices.InAttribute()] byte endY);
        
        /// <summary>
        /// DrawString
        /// </summary>
        /// <param name="x">By Value As Byte</param>
        /// <param name="y">By Value As Byte</param>
        /// <param name="str">By Reference As Byte</param>
        /// <param name="stringPtr">By Value As Currency</param>
        /// <param name="length">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call DrawString(x, y, str, stringPtr, length)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DrawString([System.Runtime.InteropServices.InAttribute()] byte x, [System.Runtime.InteropServices.InAttribute()] byte y, [System.Runtime.InteropServices.InAttribute()] ref byte str, [System.Runtime.InteropServices.InAttribute()] long stringPtr, [System.Runtime.InteropServices.InAttribute()] int length);
        
        /// <summary>
        /// GetAutoZoom
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetAutoZoom();
        
        /// <summary>
        /// GetCameraCalibration
        /// </summary>
        /// <param name="i">By Value As Long</param>
        /// <param name="X0">By Reference As Double</param>
        /// <param name="Y0">By Reference As Double</param>
        /// <param name="CK">By Reference As Double</param>
        /// <param name="Kappa">By Reference As Double</param>
        /// <param name="Phi">By Reference As Double</param>
        /// <param name="Omega">By Reference As Double</param>
        /// <param name="S0">By Reference As Double</param>
        /// <param name="C0">By Reference As Double</param>
        /// <param name="Z0">By Reference As Double</param>
        /// <param name="I">By Reference As Double</param>
        /// <param name="K1">By Reference As Double</param>
        /// <param name="P1">By Reference As Double</param>
        /// <param name="P2">By Reference As Double</param>
        /// <param name="R0">By Reference As Double</param>
        /// <param name="PixelSizeX">By Reference As Double</param>
        /// <param name="PixelSizeY">By Reference As Double</param>
        /// <param name="PixelCountX">By Reference As Long</param>
        /// <param name="PixelCountY">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetCameraCalibration(i, X0, Y0, CK, Kappa, Phi, Omega, S0, C0, Z0, I, K1, P1, P2, R0, PixelSizeX, PixelSizeY, PixelCountX, PixelCountY)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCameraCalibration([System.Runtime.InteropServices.InAttribute()] int i, [System.Runtime.InteropServices.OutAttribute()] out double X0, [System.Runtime.InteropServices.OutAttribute()] out double Y0, [System.Runtime.InteropServices.OutAttribute()] out double CK, [System.Runtime.InteropServices.OutAttribute()] out double Kappa, [System.Runtime.InteropServices.OutAttribute()] out double Phi, [System.Runtime.InteropServices.OutAttribute()] out double Omega, [System.Runtime.InteropServices.OutAttribute()] out double S0, [System.Runtime.InteropServices.OutAttribute()] out double C0, [System.Runtime.InteropServices.OutAttribute()] out double Z0, [System.Runtime.InteropServices.OutAttribute()] out double I, [System.Runtime.InteropServices.OutAttribute()] out double K1, [System.Runtime.InteropServices.OutAttribute()] out double P1, [System.Runtime.InteropServices.OutAttribute()] out double P2, [System.Runtime.InteropServices.OutAttribute()] out double R0, [System.Runtime.InteropServices.OutAttribute()] out double PixelSizeX, [System.Runtime.InteropServices.OutAttribute()] out double PixelSizeY, [System.Runtime.InteropServices.OutAttribute()] out int PixelCountX, [System.Runtime.InteropServices.OutAttribute()] out int PixelCountY);
        
        /// <summary>
        /// GetCompensator
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetCompensator();
        
        /// <summary>
        /// GetCompleteInstrumentMode
        /// </summary>
        /// <param name="ALMode">By Reference As TSAutolockMode</param>
        /// <param name="Mode">By Reference As TSMeasurementMode</param>
        /// <param name="TargetType">By Reference As TSTargetType</param>
        /// <param name="SearchType">By Reference As TSActiveSearchType</param>
        /// <param name="TargetId">By Reference As Long</param>
        /// <param name="PrismCorrection">By Reference As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call GetCompleteInstrumentMode(ALMode, Mode, TargetType, SearchType, TargetId, PrismCorrection)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetCompleteInstrumentMode([System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSAutolockMode ALMode, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSMeasurementMode Mode, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSTargetType TargetType, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSActiveSearchType SearchType, [System.Runtime.InteropServices.OutAttribute()] out int TargetId, [System.Runtime.InteropServices.OutAttribute()] out bool PrismCorrection);
        
        /// <summary>
        /// GetDRMode
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDRMode();
        
        /// <summary>
        /// GetDRRangeSector
        /// </summary>
        /// <param name="min">By Reference As Double</param>
        /// <param name="max">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GetDRRangeSector(min, max)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDRRangeSector([System.Runtime.InteropServices.OutAttribute()] out double min, [System.Runtime.InteropServices.OutAttribute()] out double max);
        
        /// <summary>
        /// GetDRRangeSectorLimit
        /// </summary>
        /// <param name="min">By Reference As Double</param>
        /// <param name="max">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GetDRRangeSectorLimit(min, max)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetDRRangeSectorLimit([System.Runtime.InteropServices.OutAttribute()] out double min, [System.Runtime.InteropServices.OutAttribute()] out double max);
        
        /// <summary>
        /// GetDisplayLight
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetDisplayLight();
        
        /// <summary>
        /// GetEDMConstants
        /// </summary>
        /// <param name="J">By Reference As Double</param>
        /// <param name="N">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GetEDMConstants(J, N)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetEDMConstants([System.Runtime.InteropServices.OutAttribute()] out double J, [System.Runtime.InteropServices.OutAttribute()] out double N);
        
        /// <summary>
        /// GetGreenHighPowerLaser
        /// </summary>
        /// <param name="currentMode">By Reference As TSGreenHighPowerLaserMode</param>
        /// <remarks>
        /// Call-Syntax: Call GetGreenHighPowerLaser(currentMode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGreenHighPowerLaser([System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSGreenHighPowerLaserMode currentMode);
        
        /// <summary>
        /// GetGreenHighPowerLaserServiceInfo
        /// </summary>
        /// <param name="needsService">By Reference As Boolean</param>
        /// <param name="lowPower">By Reference As Unsigned Long</param>
        /// <param name="highPower">By Reference As Unsigned Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetGreenHighPowerLaserServiceInfo(needsService, lowPower, highPower)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetGreenHighPowerLaserServiceInfo([System.Runtime.InteropServices.OutAttribute()] out bool needsService, [System.Runtime.InteropServices.OutAttribute()] out uint lowPower, [System.Runtime.InteropServices.OutAttribute()] out uint highPower);
        
        /// <summary>
        /// GetHPLaser
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetHPLaser();
        
        /// <summary>
        /// GetHaOffset
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetHaOffset();
        
        /// <summary>
        /// GetInstrumentServiceInfo
        /// </summary>
        /// <param name="runningHours">By Reference As Long</param>
        /// <param name="runtimeHoursLeft">By Reference As Long</param>
        /// <param name="nextServiceTime">By Reference As String</param>
        /// <remarks>
        /// Call-Syntax: Call GetInstrumentServiceInfo(runningHours, runtimeHoursLeft, nextServiceTime)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetInstrumentServiceInfo([System.Runtime.InteropServices.OutAttribute()] out int runningHours, [System.Runtime.InteropServices.OutAttribute()] out int runtimeHoursLeft, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string nextServiceTime);
        
        /// <summary>
        /// GetLaser
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetLaser();
        
        /// <summary>
        /// GetLostTargetScanTime
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetLostTargetScanTime();
        
        /// <summary>
        /// GetMaxZoomSteps
        /// </summary>
        /// <returns>
        /// Returns a value of type Long
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetMaxZoomSteps();
        
        /// <summary>
        /// GetMeasurementMode
        /// </summary>
        /// <returns>
        /// Returns a value of type TSMeasurementMode
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EvreMex.TSMeasurementMode GetMeasurementMode();
        
        /// <summary>
        /// GetNumberOfCameraCalibrations
        /// </summary>
        /// <param name="numberOfCalibrations">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetNumberOfCameraCalibrations(numberOfCalibrations)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetNumberOfCameraCalibrations([System.Runtime.InteropServices.OutAttribute()] out int numberOfCalibrations);
        
        /// <summary>
        /// GetOpticalHorizontalCollimationError
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOpticalHorizontalCollimationError();
        
        /// <summary>
        /// GetOpticalVerticalCollimationError
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetOpticalVerticalCollimationError();
        
        /// <summary>
        /// GetPanoramaEstimate
        /// </summary>
        /// <param name="overlap">By Value As Long</param>
        /// <param name="PicSize">By Value As VisionImageSize</param>
        /// <param name="count">By Value As Long</param>
        /// <param name="haPointer">By Value As Currency</param>
        /// <param name="vaPointer">By Value As Currency</param>
        /// <param name="unusedSeconds">By Reference As Unsigned Long</param>
        /// <param name="nrPics">By Reference As Unsigned Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetPanoramaEstimate(overlap, PicSize, count, haPointer, vaPointer, unusedSeconds, nrPics)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetPanoramaEstimate([System.Runtime.InteropServices.InAttribute()] int overlap, [System.Runtime.InteropServices.InAttribute()] EvreMex.VisionImageSize PicSize, [System.Runtime.InteropServices.InAttribute()] int count, [System.Runtime.InteropServices.InAttribute()] long haPointer, [System.Runtime.InteropServices.InAttribute()] long vaPointer, [System.Runtime.InteropServices.OutAttribute()] out uint unusedSeconds, [System.Runtime.InteropServices.OutAttribute()] out uint nrPics);
        
        /// <summary>
        /// GetRadio
        /// </summary>
        /// <param name="channel">By Reference As Long</param>
        /// <param name="network">By Reference As Long</param>
        /// <param name="unusedChannel">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetRadio(channel, network, unusedChannel)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRadio([System.Runtime.InteropServices.OutAttribute()] out int channel, [System.Runtime.InteropServices.OutAttribute()] out int network, [System.Runtime.InteropServices.OutAttribute()] out int unusedChannel);
        
        /// <summary>
        /// GetRadioMonitoring
        /// </summary>
        /// <param name="channel">By Reference As Long</param>
        /// <param name="network">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetRadioMonitoring(channel, network)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetRadioMonitoring([System.Runtime.InteropServices.OutAttribute()] out int channel, [System.Runtime.InteropServices.OutAttribute()] out int network);
        
        /// <summary>
        /// GetScanningStopAndGoEstimate
        /// </summary>
        /// <param name="complementary">By Value As Boolean</param>
        /// <param name="count">By Value As Long</param>
        /// <param name="haPointer">By Value As Currency</param>
        /// <param name="vaPointer">By Value As Currency</param>
        /// <param name="haRes">By Value As Double</param>
        /// <param name="vaRes">By Value As Double</param>
        /// <param name="unusedSeconds">By Reference As Unsigned Long</param>
        /// <param name="nrPoints">By Reference As Unsigned Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetScanningStopAndGoEstimate(complementary, count, haPointer, vaPointer, haRes, vaRes, unusedSeconds, nrPoints)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetScanningStopAndGoEstimate([System.Runtime.InteropServices.InAttribute()] bool complementary, [System.Runtime.InteropServices.InAttribute()] int count, [System.Runtime.InteropServices.InAttribute()] long haPointer, [System.Runtime.InteropServices.InAttribute()] long vaPointer, [System.Runtime.InteropServices.InAttribute()] double haRes, [System.Runtime.InteropServices.InAttribute()] double vaRes, [System.Runtime.InteropServices.OutAttribute()] out uint unusedSeconds, [System.Runtime.InteropServices.OutAttribute()] out uint nrPoints);
        
        /// <summary>
        /// GetStandardDeviation
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetStandardDeviation();
        
        /// <summary>
        /// GetStartUpMode
        /// </summary>
        /// <returns>
        /// Returns a value of type TSStartUpMode
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EvreMex.TSStartUpMode GetStartUpMode();
        
        /// <summary>
        /// GetStationingDetails
        /// </summary>
        /// <param name="swid">By Reference As Byte</param>
        /// <param name="majorVersion">By Reference As Byte</param>
        /// <param name="minorVersion">By Reference As Byte</param>
        /// <param name="buildNumber">By Reference As Integer</param>
        /// <param name="date">By Reference As String</param>
        /// <param name="sw">By Reference As String</param>
        /// <param name="stationName">By Reference As String</param>
        /// <param name="stationX">By Reference As Double</param>
        /// <param name="stationY">By Reference As Double</param>
        /// <param name="stationZ">By Reference As Double</param>
        /// <param name="referenceName">By Reference As String</param>
        /// <param name="referenceX">By Reference As Double</param>
        /// <param name="referenceY">By Reference As Double</param>
        /// <param name="referenceZ">By Reference As Double</param>
        /// <param name="angleToReference">By Reference As Double</param>
        /// <param name="presetAngle">By Reference As Double</param>
        /// <param name="instrumentHeight">By Reference As Double</param>
        /// <param name="horzDistance">By Reference As Double</param>
        /// <param name="scaleFactor">By Reference As Double</param>
        /// <param name="stationDate">By Reference As String</param>
        /// <param name="stationTime">By Reference As String</param>
        /// <param name="flags">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetStationingDetails(swid, majorVersion, minorVersion, buildNumber, date, sw, stationName, stationX, stationY, stationZ, referenceName, referenceX, referenceY, referenceZ, angleToReference, presetAngle, instrumentHeight, horzDistance, scaleFactor, stationDate, stationTime, flags)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStationingDetails([System.Runtime.InteropServices.OutAttribute()] out sbyte swid, [System.Runtime.InteropServices.OutAttribute()] out sbyte majorVersion, [System.Runtime.InteropServices.OutAttribute()] out sbyte minorVersion, [System.Runtime.InteropServices.OutAttribute()] out short buildNumber, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string date, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string sw, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string stationName, [System.Runtime.InteropServices.OutAttribute()] out double stationX, [System.Runtime.InteropServices.OutAttribute()] out double stationY, [System.Runtime.InteropServices.OutAttribute()] out double stationZ, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string referenceName, [System.Runtime.InteropServices.OutAttribute()] out double referenceX, [System.Runtime.InteropServices.OutAttribute()] out double referenceY, [System.Runtime.InteropServices.OutAttribute()] out double referenceZ, [System.Runtime.InteropServices.OutAttribute()] out double angleToReference, [System.Runtime.InteropServices.OutAttribute()] out double presetAngle, [System.Runtime.InteropServices.OutAttribute()] out double instrumentHeight, [System.Runtime.InteropServices.OutAttribute()] out double horzDistance, [System.Runtime.InteropServices.OutAttribute()] out double scaleFactor, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string stationDate, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string stationTime, [System.Runtime.InteropServices.OutAttribute()] out int flags);
        
        /// <summary>
        /// GetStatusLight
        /// </summary>
        /// <param name="StateRed">By Reference As TSStatuslightState</param>
        /// <param name="StateGreen">By Reference As TSStatuslightState</param>
        /// <param name="LightBrightnessRed">By Reference As Long</param>
        /// <param name="LightBrightnessGreen">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetStatusLight(StateRed, StateGreen, LightBrightnessRed, LightBrightnessGreen)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetStatusLight([System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSStatuslightState StateRed, [System.Runtime.InteropServices.OutAttribute()] out EvreMex.TSStatuslightState StateGreen, [System.Runtime.InteropServices.OutAttribute()] out int LightBrightnessRed, [System.Runtime.InteropServices.OutAttribute()] out int LightBrightnessGreen);
        
        /// <summary>
        /// GetTSModelNumber
        /// </summary>
        /// <param name="modelnumber">By Reference As Long</param>
        /// <remarks>
        /// Call-Syntax: Call GetTSModelNumber(modelnumber)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetTSModelNumber([System.Runtime.InteropServices.OutAttribute()] out int modelnumber);
        
        /// <summary>
        /// GetTrackLight
        /// </summary>
        /// <returns>
        /// Returns a value of type Long
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetTrackLight();
        
        /// <summary>
        /// GetTrackerHorizontalCollimationError
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTrackerHorizontalCollimationError();
        
        /// <summary>
        /// GetTrackerVerticalCollimationError
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTrackerVerticalCollimationError();
        
        /// <summary>
        /// GetTrunnionError
        /// </summary>
        /// <returns>
        /// Returns a value of type Double
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        double GetTrunnionError();
        
        /// <summary>
        /// GetTsCapabilities
        /// </summary>
        /// <returns>
        /// Returns a value of type ITsCapabilities
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EvreMex.ITsCapabilities GetTsCapabilities();
        
        /// <summary>
        /// GetUseWeakSignal
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool GetUseWeakSignal();
        
        /// <summary>
        /// GetWifiParameter
        /// </summary>
        /// <param name="channel">By Reference As Unsigned Long</param>
        /// <param name="name">By Reference As String</param>
        /// <param name="open">By Reference As Boolean</param>
        /// <param name="key">By Reference As String</param>
        /// <remarks>
        /// Call-Syntax: Call GetWifiParameter(channel, name, open, key)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GetWifiParameter([System.Runtime.InteropServices.OutAttribute()] out uint channel, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string name, [System.Runtime.InteropServices.OutAttribute()] out bool open, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string key);
        
        /// <summary>
        /// GetZoomStep
        /// </summary>
        /// <returns>
        /// Returns a value of type Long
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        int GetZoomStep();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationGetValues
        /// </summary>
        /// <param name="horizontalCollimationError">By Reference As Double</param>
        /// <param name="verticalCollimationError">By Reference As Double</param>
        /// <param name="edmHorizontalCollimationError">By Reference As Double</param>
        /// <param name="edmVerticalCollimationError">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GreenHighPowerLaserCalibrationGetValues(horizontalCollimationError, verticalCollimationError, edmHorizontalCollimationError, edmVerticalCollimationError)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationGetValues([System.Runtime.InteropServices.OutAttribute()] out double horizontalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double verticalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double edmHorizontalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double edmVerticalCollimationError);
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureCancel
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureCancel();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureChangeFace
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureChangeFace();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureF1GreenLaser
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureF1GreenLaser();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureF1RedLaser
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureF1RedLaser();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureF2GreenLaser
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureF2GreenLaser();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureGetResults
        /// </summary>
        /// <param name="horizontalCollimationError">By Reference As Double</param>
        /// <param name="verticalCollimationError">By Reference As Double</param>
        /// <param name="edmHorizontalCollimationError">By Reference As Double</param>
        /// <param name="edmVerticalCollimationError">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call GreenHighPowerLaserCalibrationMeasureGetResults(horizontalCollimationError, verticalCollimationError, edmHorizontalCollimationError, edmVerticalCollimationError)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureGetResults([System.Runtime.InteropServices.OutAttribute()] out double horizontalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double verticalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double edmHorizontalCollimationError, [System.Runtime.InteropServices.OutAttribute()] out double edmVerticalCollimationError);
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationMeasureSave
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationMeasureSave();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationStart
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationStart();
        
        /// <summary>
        /// GreenHighPowerLaserCalibrationTilt
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GreenHighPowerLaserCalibrationTilt();
        
        /// <summary>
        /// MeasureAnglesAndDistance
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call MeasureAnglesAndDistance(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MeasureAnglesAndDistance([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// MeasureAnglesOnly
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call MeasureAnglesOnly(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void MeasureAnglesOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// PowerOff
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void PowerOff();
        
        /// <summary>
        /// ReadyForCommand
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ReadyForCommand();
        
        /// <summary>
        /// ResetTotalStation
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetTotalStation();
        
        /// <summary>
        /// ResumeScanningStopAndGo
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call ResumeScanningStopAndGo(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResumeScanningStopAndGo([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// ScanningStopAndGo
        /// </summary>
        /// <param name="complementary">By Value As Boolean</param>
        /// <param name="count">By Value As Long</param>
        /// <param name="haPointer">By Value As Currency</param>
        /// <param name="vaPointer">By Value As Currency</param>
        /// <param name="haResolution">By Value As Double</param>
        /// <param name="vaResolution">By Value As Double</param>
        /// <param name="reserved1">By Value As Long</param>
        /// <param name="reserved2">By Value As Long</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call ScanningStopAndGo(complementary, count, haPointer, vaPointer, haResolution, vaResolution, reserved1, reserved2, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanningStopAndGo([System.Runtime.InteropServices.InAttribute()] bool complementary, [System.Runtime.InteropServices.InAttribute()] int count, [System.Runtime.InteropServices.InAttribute()] long haPointer, [System.Runtime.InteropServices.InAttribute()] long vaPointer, [System.Runtime.InteropServices.InAttribute()] double haResolution, [System.Runtime.InteropServices.InAttribute()] double vaResolution, [System.Runtime.InteropServices.InAttribute()] int reserved1, [System.Runtime.InteropServices.InAttribute()] int reserved2, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// Search
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call Search(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Search([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// SearchHorizontal
        /// </summary>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call SearchHorizontal(Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SearchHorizontal([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// SetAutoZoom
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetAutoZoom(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetAutoZoom([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetCompensator
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetCompensator(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCompensator([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetCompleteInstrumentMode
        /// </summary>
        /// <param name="ALMode">By Value As TSAutolockMode</param>
        /// <param name="Mode">By Value As TSMeasurementMode</param>
        /// <param name="TargetType">By Value As TSTargetType</param>
        /// <param name="SearchType">By Value As TSActiveSearchType</param>
        /// <param name="TargetId">By Value As Long</param>
        /// <param name="PrismCorrection">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetCompleteInstrumentMode(ALMode, Mode, TargetType, SearchType, TargetId, PrismCorrection)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCompleteInstrumentMode([System.Runtime.InteropServices.InAttribute()] EvreMex.TSAutolockMode ALMode, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSMeasurementMode Mode, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSTargetType TargetType, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSActiveSearchType SearchType, [System.Runtime.InteropServices.InAttribute()] int TargetId, [System.Runtime.InteropServices.InAttribute()] bool PrismCorrection);
        
        /// <summary>
        /// SetCompleteInstrumentModeEx
        /// </summary>
        /// <param name="ALMode">By Value As TSAutolockMode</param>
        /// <param name="Mode">By Value As TSMeasurementMode</param>
        /// <param name="TargetType">By Value As TSTargetType</param>
        /// <param name="TargetSize">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetCompleteInstrumentModeEx(ALMode, Mode, TargetType, TargetSize)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetCompleteInstrumentModeEx([System.Runtime.InteropServices.InAttribute()] EvreMex.TSAutolockMode ALMode, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSMeasurementMode Mode, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSTargetType TargetType, [System.Runtime.InteropServices.InAttribute()] double TargetSize);
        
        /// <summary>
        /// SetDRRangeSector
        /// </summary>
        /// <param name="min">By Value As Double</param>
        /// <param name="max">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetDRRangeSector(min, max)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDRRangeSector([System.Runtime.InteropServices.InAttribute()] double min, [System.Runtime.InteropServices.InAttribute()] double max);
        
        /// <summary>
        /// SetDisplayLight
        /// </summary>
        /// <param name="on">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetDisplayLight(on)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetDisplayLight([System.Runtime.InteropServices.InAttribute()] bool on);
        
        /// <summary>
        /// SetGreenHighPowerLaser
        /// </summary>
        /// <param name="mode">By Value As TSGreenHighPowerLaserMode</param>
        /// <remarks>
        /// Call-Syntax: Call SetGreenHighPowerLaser(mode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGreenHighPowerLaser([System.Runtime.InteropServices.InAttribute()] EvreMex.TSGreenHighPowerLaserMode mode);
        
        /// <summary>
        /// SetGreenHighPowerLaserServoFocusViaDistance
        /// </summary>
        /// <param name="SlopeDistance">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetGreenHighPowerLaserServoFocusViaDistance(SlopeDistance)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetGreenHighPowerLaserServoFocusViaDistance([System.Runtime.InteropServices.InAttribute()] double SlopeDistance);
        
        /// <summary>
        /// SetHA
        /// </summary>
        /// <param name="horizontalAngle">By Value As Double</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call SetHA(horizontalAngle, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHA([System.Runtime.InteropServices.InAttribute()] double horizontalAngle, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// SetHPLaser
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetHPLaser(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHPLaser([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetHaOffset
        /// </summary>
        /// <param name="horizontalAngleOffset">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetHaOffset(horizontalAngleOffset)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetHaOffset([System.Runtime.InteropServices.InAttribute()] double horizontalAngleOffset);
        
        /// <summary>
        /// SetLaser
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetLaser(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLaser([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetLostTargetScanTime
        /// </summary>
        /// <param name="milliseconds">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetLostTargetScanTime(milliseconds)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetLostTargetScanTime([System.Runtime.InteropServices.InAttribute()] int milliseconds);
        
        /// <summary>
        /// SetMeasurementMode
        /// </summary>
        /// <param name="mode">By Value As TSMeasurementMode</param>
        /// <remarks>
        /// Call-Syntax: Call SetMeasurementMode(mode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetMeasurementMode([System.Runtime.InteropServices.InAttribute()] EvreMex.TSMeasurementMode mode);
        
        /// <summary>
        /// SetPhotoJPEGQuality
        /// </summary>
        /// <param name="realQuality">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetPhotoJPEGQuality(realQuality)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPhotoJPEGQuality([System.Runtime.InteropServices.InAttribute()] int realQuality);
        
        /// <summary>
        /// SetPhotoQuality
        /// </summary>
        /// <param name="PicSize">By Value As VisionImageSize</param>
        /// <param name="realQuality">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetPhotoQuality(PicSize, realQuality)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetPhotoQuality([System.Runtime.InteropServices.InAttribute()] EvreMex.VisionImageSize PicSize, [System.Runtime.InteropServices.InAttribute()] int realQuality);
        
        /// <summary>
        /// SetRadio
        /// </summary>
        /// <param name="channel">By Value As Long</param>
        /// <param name="network">By Value As Long</param>
        /// <param name="network2">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetRadio(channel, network, network2)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRadio([System.Runtime.InteropServices.InAttribute()] int channel, [System.Runtime.InteropServices.InAttribute()] int network, [System.Runtime.InteropServices.InAttribute()] int network2);
        
        /// <summary>
        /// SetRadioMonitoring
        /// </summary>
        /// <param name="channel">By Value As Long</param>
        /// <param name="network">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetRadioMonitoring(channel, network)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetRadioMonitoring([System.Runtime.InteropServices.InAttribute()] int channel, [System.Runtime.InteropServices.InAttribute()] int network);
        
        /// <summary>
        /// SetReticle
        /// </summary>
        /// <param name="param">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetReticle(param)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetReticle([System.Runtime.InteropServices.InAttribute()] int param);
        
        /// <summary>
        /// SetSearchWindow
        /// </summary>
        /// <param name="horizontal">By Value As Double</param>
        /// <param name="vertical">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetSearchWindow(horizontal, vertical)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetSearchWindow([System.Runtime.InteropServices.InAttribute()] double horizontal, [System.Runtime.InteropServices.InAttribute()] double vertical);
        
        /// <summary>
        /// SetStandardDeviation
        /// </summary>
        /// <param name="stdDeviation">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call SetStandardDeviation(stdDeviation)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStandardDeviation([System.Runtime.InteropServices.InAttribute()] double stdDeviation);
        
        /// <summary>
        /// SetStartUpMode
        /// </summary>
        /// <param name="mode">By Value As TSStartUpMode</param>
        /// <remarks>
        /// Call-Syntax: Call SetStartUpMode(mode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStartUpMode([System.Runtime.InteropServices.InAttribute()] EvreMex.TSStartUpMode mode);
        
        /// <summary>
        /// SetStationingDetails
        /// </summary>
        /// <param name="SWID">By Value As Byte</param>
        /// <param name="MajorVersion">By Value As Byte</param>
        /// <param name="MinorVersion">By Value As Byte</param>
        /// <param name="BuildNumber">By Value As Integer</param>
        /// <param name="Date">By Value As String</param>
        /// <param name="SW">By Value As String</param>
        /// <param name="StationName">By Value As String</param>
        /// <param name="StationXCoord">By Value As Double</param>
        /// <param name="StationYCoord">By Value As Double</param>
        /// <param name="StationZCoord">By Value As Double</param>
        /// <param name="ReferenceName">By Value As String</param>
        /// <param name="ReferenceXCoord">By Value As Double</param>
        /// <param name="ReferenceYCoord">By Value As Double</param>
        /// <param name="ReferenceZCoord">By Value As Double</param>
        /// <param name="AngleToReference">By Value As Double</param>
        /// <param name="PresetAngle">By Value As Double</param>
        /// <param name="InstrumentHeight">By Value As Double</param>
        /// <param name="HorzDistance">By Value As Double</param>
        /// <param name="ScaleFactor">By Value As Double</param>
        /// <param name="StationDate">By Value As String</param>
        /// <param name="StationTime">By Value As String</param>
        /// <param name="Flags">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetStationingDetails(SWID, MajorVersion, MinorVersion, BuildNumber, Date, SW, StationName, StationXCoord, StationYCoord, StationZCoord, ReferenceName, ReferenceXCoord, ReferenceYCoord, ReferenceZCoord, AngleToReference, PresetAngle, InstrumentHeight, HorzDistance, ScaleFactor, StationDate, StationTime, Flags)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStationingDetails([System.Runtime.InteropServices.InAttribute()] sbyte SWID, [System.Runtime.InteropServices.InAttribute()] sbyte MajorVersion, [System.Runtime.InteropServices.InAttribute()] sbyte MinorVersion, [System.Runtime.InteropServices.InAttribute()] short BuildNumber, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Date, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string SW, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string StationName, [System.Runtime.InteropServices.InAttribute()] double StationXCoord, [System.Runtime.InteropServices.InAttribute()] double StationYCoord, [System.Runtime.InteropServices.InAttribute()] double StationZCoord, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ReferenceName, [System.Runtime.InteropServices.InAttribute()] double ReferenceXCoord, [System.Runtime.InteropServices.InAttribute()] double ReferenceYCoord, [System.Runtime.InteropServices.InAttribute()] double ReferenceZCoord, [System.Runtime.InteropServices.InAttribute()] double AngleToReference, [System.Runtime.InteropServices.InAttribute()] double PresetAngle, [System.Runtime.InteropServices.InAttribute()] double InstrumentHeight, [System.Runtime.InteropServices.InAttribute()] double HorzDistance, [System.Runtime.InteropServices.InAttribute()] double ScaleFactor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string StationDate, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string StationTime, [System.Runtime.InteropServices.InAttribute()] int Flags);
        
        /// <summary>
        /// SetStatusLight
        /// </summary>
        /// <param name="StateRed">By Value As TSStatuslightState</param>
        /// <param name="StateGreen">By Value As TSStatuslightState</param>
        /// <param name="LightBrightnessRed">By Value As Long</param>
        /// <param name="LightBrightnessGreen">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetStatusLight(StateRed, StateGreen, LightBrightnessRed, LightBrightnessGreen)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetStatusLight([System.Runtime.InteropServices.InAttribute()] EvreMex.TSStatuslightState StateRed, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSStatuslightState StateGreen, [System.Runtime.InteropServices.InAttribute()] int LightBrightnessRed, [System.Runtime.InteropServices.InAttribute()] int LightBrightnessGreen);
        
        /// <summary>
        /// SetTrackLight
        /// </summary>
        /// <param name="mode">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetTrackLight(mode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetTrackLight([System.Runtime.InteropServices.InAttribute()] int mode);
        
        /// <summary>
        /// SetUseInternalPressure
        /// </summary>
        /// <param name="on">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetUseInternalPressure(on)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUseInternalPressure([System.Runtime.InteropServices.InAttribute()] bool on);
        
        /// <summary>
        /// SetUseWeakSignal
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetUseWeakSignal(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetUseWeakSignal([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetVideoAutoExposure
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoAutoExposure(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoAutoExposure([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetVideoBrightness
        /// </summary>
        /// <param name="brightness">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoBrightness(brightness)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoBrightness([System.Runtime.InteropServices.InAttribute()] int brightness);
        
        /// <summary>
        /// SetVideoColourCorrection
        /// </summary>
        /// <param name="enable">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoColourCorrection(enable)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoColourCorrection([System.Runtime.InteropServices.InAttribute()] bool enable);
        
        /// <summary>
        /// SetVideoContrast
        /// </summary>
        /// <param name="contrast">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoContrast(contrast)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoContrast([System.Runtime.InteropServices.InAttribute()] int contrast);
        
        /// <summary>
        /// SetVideoFrameRate
        /// </summary>
        /// <param name="framesPerSecond">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoFrameRate(framesPerSecond)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoFrameRate([System.Runtime.InteropServices.InAttribute()] byte framesPerSecond);
        
        /// <summary>
        /// SetVideoQuality
        /// </summary>
        /// <param name="PicSize">By Value As VisionImageSize</param>
        /// <param name="realQuality">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoQuality(PicSize, realQuality)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoQuality([System.Runtime.InteropServices.InAttribute()] EvreMex.VisionImageSize PicSize, [System.Runtime.InteropServices.InAttribute()] int realQuality);
        
        /// <summary>
        /// SetVideoStreamMode
        /// </summary>
        /// <param name="videoStreamMode">By Value As Byte</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoStreamMode(videoStreamMode)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoStreamMode([System.Runtime.InteropServices.InAttribute()] byte videoStreamMode);
        
        /// <summary>
        /// SetVideoWhiteBalance
        /// </summary>
        /// <param name="balance">By Value As WhiteBalance</param>
        /// <remarks>
        /// Call-Syntax: Call SetVideoWhiteBalance(balance)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetVideoWhiteBalance([System.Runtime.InteropServices.InAttribute()] EvreMex.WhiteBalance balance);
        
        /// <summary>
        /// SetWifiParameter
        /// </summary>
        /// <param name="channel">By Value As Unsigned Long</param>
        /// <param name="name">By Value As String</param>
        /// <param name="open">By Value As Boolean</param>
        /// <param name="key">By Value As String</param>
        /// <param name="changeDirectly">By Value As Boolean</param>
        /// <remarks>
        /// Call-Syntax: Call SetWifiParameter(channel, name, open, key, changeDirectly)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetWifiParameter([System.Runtime.InteropServices.InAttribute()] uint channel, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.InAttribute()] bool open, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string key, [System.Runtime.InteropServices.InAttribute()] bool changeDirectly);
        
        /// <summary>
        /// SetZoomStep
        /// </summary>
        /// <param name="zoomStep">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SetZoomStep(zoomStep)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SetZoomStep([System.Runtime.InteropServices.InAttribute()] int zoomStep);
        
        /// <summary>
        /// SimulateTestCase
        /// </summary>
        /// <param name="testCase">By Value As Long</param>
        /// <remarks>
        /// Call-Syntax: Call SimulateTestCase(testCase)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SimulateTestCase([System.Runtime.InteropServices.InAttribute()] int testCase);
        
        /// <summary>
        /// StartJoystick
        /// </summary>
        /// <param name="joystickClick">By Value As TSJoystickClick</param>
        /// <param name="joystickSpeed">By Value As TSJoystickSpeed</param>
        /// <remarks>
        /// Call-Syntax: Call StartJoystick(joystickClick, joystickSpeed)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartJoystick([System.Runtime.InteropServices.InAttribute()] EvreMex.TSJoystickClick joystickClick, [System.Runtime.InteropServices.InAttribute()] EvreMex.TSJoystickSpeed joystickSpeed);
        
        /// <summary>
        /// StartJoystickEx
        /// </summary>
        /// <param name="HSpeed">By Value As Double</param>
        /// <param name="VSpeed">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call StartJoystickEx(HSpeed, VSpeed)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartJoystickEx([System.Runtime.InteropServices.InAttribute()] double HSpeed, [System.Runtime.InteropServices.InAttribute()] double VSpeed);
        
        /// <summary>
        /// StartPanorama
        /// </summary>
        /// <param name="overlap">By Value As Long</param>
        /// <param name="count">By Value As Long</param>
        /// <param name="haPointer">By Value As Currency</param>
        /// <param name="vaPointer">By Value As Currency</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call StartPanorama(overlap, count, haPointer, vaPointer, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartPanorama([System.Runtime.InteropServices.InAttribute()] int overlap, [System.Runtime.InteropServices.InAttribute()] int count, [System.Runtime.InteropServices.InAttribute()] long haPointer, [System.Runtime.InteropServices.InAttribute()] long vaPointer, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// StartPhoto
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartPhoto();
        
        /// <summary>
        /// StartVideo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartVideo();
        
        /// <summary>
        /// StopAutoTargetSearch
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopAutoTargetSearch();
        
        /// <summary>
        /// StopJoystick
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopJoystick();
        
        /// <summary>
        /// StopScanningStopAndGo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopScanningStopAndGo();
        
        /// <summary>
        /// StopVideo
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StopVideo();
        
        /// <summary>
        /// TiltCalibrationAutomaticSupported
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TiltCalibrationAutomaticSupported();
        
        /// <summary>
        /// TiltCalibrationFinish
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TiltCalibrationFinish();
        
        /// <summary>
        /// TiltCalibrationInit
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TiltCalibrationInit();
        
        /// <summary>
        /// TiltCalibrationStart
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TiltCalibrationStart();
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationCancel
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationCancel();
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationFinish
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationFinish();
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationGetResults
        /// </summary>
        /// <param name="trunnionAxisError">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call TrunnionAxisErrorCalibrationGetResults(trunnionAxisError)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationGetResults([System.Runtime.InteropServices.OutAttribute()] out double trunnionAxisError);
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationMeasure
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationMeasure();
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationRequirements
        /// </summary>
        /// <param name="requirementVAngleMax">By Reference As Double</param>
        /// <remarks>
        /// Call-Syntax: Call TrunnionAxisErrorCalibrationRequirements(requirementVAngleMax)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationRequirements([System.Runtime.InteropServices.OutAttribute()] out double requirementVAngleMax);
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationStart
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TrunnionAxisErrorCalibrationStart();
        
        /// <summary>
        /// TrunnionAxisErrorCalibrationSupported
        /// </summary>
        /// <returns>
        /// Returns a value of type Boolean
        /// </returns>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool TrunnionAxisErrorCalibrationSupported();
        
        /// <summary>
        /// TurnTo
        /// </summary>
        /// <param name="horizontalAngle">By Value As Double</param>
        /// <param name="verticalAngle">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call TurnTo(horizontalAngle, verticalAngle)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TurnTo([System.Runtime.InteropServices.InAttribute()] double horizontalAngle, [System.Runtime.InteropServices.InAttribute()] double verticalAngle);
        
        /// <summary>
        /// TurnToWithAutoFocus
        /// </summary>
        /// <param name="horizontalAngle">By Value As Double</param>
        /// <param name="verticalAngle">By Value As Double</param>
        /// <param name="slopeDistance">By Value As Double</param>
        /// <remarks>
        /// Call-Syntax: Call TurnToWithAutoFocus(horizontalAngle, verticalAngle, slopeDistance)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TurnToWithAutoFocus([System.Runtime.InteropServices.InAttribute()] double horizontalAngle, [System.Runtime.InteropServices.InAttribute()] double verticalAngle, [System.Runtime.InteropServices.InAttribute()] double slopeDistance);
        
        /// <summary>
        /// TurnToWithAutoFocusAndSpeed
        /// </summary>
        /// <param name="horizontalAngle">By Value As Double</param>
        /// <param name="verticalAngle">By Value As Double</param>
        /// <param name="slopeDistance">By Value As Double</param>
        /// <param name="speed">By Value As Double</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call TurnToWithAutoFocusAndSpeed(horizontalAngle, verticalAngle, slopeDistance, speed, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TurnToWithAutoFocusAndSpeed([System.Runtime.InteropServices.InAttribute()] double horizontalAngle, [System.Runtime.InteropServices.InAttribute()] double verticalAngle, [System.Runtime.InteropServices.InAttribute()] double slopeDistance, [System.Runtime.InteropServices.InAttribute()] double speed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// TurnToWithSpeed
        /// </summary>
        /// <param name="horizontalAngle">By Value As Double</param>
        /// <param name="verticalAngle">By Value As Double</param>
        /// <param name="speed">By Value As Double</param>
        /// <param name="Callback">By Value As _IProgressReport</param>
        /// <remarks>
        /// Call-Syntax: Call TurnToWithSpeed(horizontalAngle, verticalAngle, speed, Callback)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TurnToWithSpeed([System.Runtime.InteropServices.InAttribute()] double horizontalAngle, [System.Runtime.InteropServices.InAttribute()] double verticalAngle, [System.Runtime.InteropServices.InAttribute()] double speed, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] EvreMex._IProgressReport Callback);
        
        /// <summary>
        /// UpdateDisplay
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void UpdateDisplay();
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("89E0BFE7-52C9-49FB-9E1A-F7DA0588C5CD")]
    public interface ITsCapabilities {
        
        /// <summary>
        /// Atmosphere_PressureSensorSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678272)]
        bool Atmosphere_PressureSensorSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DR_DRMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678273)]
        bool DR_DRMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DR_DRRangeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678274)]
        bool DR_DRRangeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DR_HighPowerLaserPointerSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678275)]
        bool DR_HighPowerLaserPointerSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DR_LaserPointerSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678276)]
        bool DR_LaserPointerSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_ContMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678277)]
        bool DistanceMeter_ContMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_FastMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678278)]
        bool DistanceMeter_FastMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_LongRangeEDMManualMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678279)]
        bool DistanceMeter_LongRangeEDMManualMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_StdDeviationPrismSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678280)]
        bool DistanceMeter_StdDeviationPrismSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_TRK10HzCalibratedMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678281)]
        bool DistanceMeter_TRK10HzCalibratedMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_TRK10HzMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678282)]
        bool DistanceMeter_TRK10HzMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_TRK20HzCalibratedMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678283)]
        bool DistanceMeter_TRK20HzCalibratedMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_TRK20HzMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678284)]
        bool DistanceMeter_TRK20HzMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DistanceMeter_TRKMeasurementSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678285)]
        bool DistanceMeter_TRKMeasurementSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GreenPowerLaser_FocusToDistanceSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678286)]
        bool GreenPowerLaser_FocusToDistanceSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// GreenPowerLaser_LaserSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678287)]
        bool GreenPowerLaser_LaserSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// HaAdjustment_SetHaOffsetSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678288)]
        bool HaAdjustment_SetHaOffsetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// HaAdjustment_SetHaSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678289)]
        bool HaAdjustment_SetHaSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_AutoZoomSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678290)]
        bool Imaging_AutoZoomSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_DigitalZoomSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678291)]
        bool Imaging_DigitalZoomSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_OpticalZoomSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678292)]
        bool Imaging_OpticalZoomSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetPhotoJPEGQualitySupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678293)]
        bool Imaging_SetPhotoJPEGQualitySupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetPhotoQualitySupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678294)]
        bool Imaging_SetPhotoQualitySupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoAutoExposureSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678295)]
        bool Imaging_SetVideoAutoExposureSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoBrightnessSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678296)]
        bool Imaging_SetVideoBrightnessSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoColorCorrectionSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678297)]
        bool Imaging_SetVideoColorCorrectionSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoContrastSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678298)]
        bool Imaging_SetVideoContrastSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoFrameRateSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678299)]
        bool Imaging_SetVideoFrameRateSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoQualitySupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678300)]
        bool Imaging_SetVideoQualitySupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoStreamModeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678301)]
        bool Imaging_SetVideoStreamModeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_SetVideoWhiteBalanceSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678302)]
        bool Imaging_SetVideoWhiteBalanceSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_TakePictureSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678303)]
        bool Imaging_TakePictureSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Imaging_VideoStreamSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678304)]
        bool Imaging_VideoStreamSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Scanning_Supported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678305)]
        bool Scanning_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SecondFaceDisplay_EventsSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678306)]
        bool SecondFaceDisplay_EventsSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SecondFaceDisplay_Height
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678307)]
        int SecondFaceDisplay_Height {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SecondFaceDisplay_Supported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678308)]
        bool SecondFaceDisplay_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// SecondFaceDisplay_Width
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678309)]
        int SecondFaceDisplay_Width {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Service_RunningTimeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678310)]
        bool Service_RunningTimeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Service_Supported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678311)]
        bool Service_Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Servo_JoystickSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678312)]
        bool Servo_JoystickSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Servo_PositionSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678313)]
        bool Servo_PositionSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Servo_PositionWithSpeedSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678314)]
        bool Servo_PositionWithSpeedSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Servo_ServoSpeedMax
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678315)]
        double Servo_ServoSpeedMax {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Servo_TRKDuringPositionSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678316)]
        bool Servo_TRKDuringPositionSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_CheckCommunicationQualitySupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678317)]
        bool Settings_CheckCommunicationQualitySupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_InternalRadioSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678318)]
        bool Settings_InternalRadioSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_ReticleIlluminationSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678319)]
        bool Settings_ReticleIlluminationSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_ShutdownSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678320)]
        bool Settings_ShutdownSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_StationBufferSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678321)]
        bool Settings_StationBufferSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_StatuslightSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678322)]
        bool Settings_StatuslightSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_TracklightSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678323)]
        bool Settings_TracklightSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Settings_WifiConfigurationSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678324)]
        bool Settings_WifiConfigurationSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_ATSSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678325)]
        bool StartUp_ATSSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_AutoSearchSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678326)]
        bool StartUp_AutoSearchSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_MonitoringSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678327)]
        bool StartUp_MonitoringSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_OEMSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678328)]
        bool StartUp_OEMSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_StandardSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678329)]
        bool StartUp_StandardSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// StartUp_StartupAndRestartSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678330)]
        bool StartUp_StartupAndRestartSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_360degreeCateyeStickerSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678331)]
        bool Target_360degreeCateyeStickerSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_360degreeTargetSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678332)]
        bool Target_360degreeTargetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_ActiveIDSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678333)]
        bool Target_ActiveIDSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_ActiveTrack360Supported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678334)]
        bool Target_ActiveTrack360Supported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_CateyeStickerSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678335)]
        bool Target_CateyeStickerSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_FoilStickerSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678336)]
        bool Target_FoilStickerSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_SSeries360degreeTargetSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678337)]
        bool Target_SSeries360degreeTargetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_SSeriesMT1000TargetSemiActiveModeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678338)]
        bool Target_SSeriesMT1000TargetSemiActiveModeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_SSeriesMT1000TargetSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678339)]
        bool Target_SSeriesMT1000TargetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_SSeriesMT900TargetSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678340)]
        bool Target_SSeriesMT900TargetSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Target_TargetSizeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678341)]
        bool Target_TargetSizeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tilt_CoarseLevellingStateSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678342)]
        bool Tilt_CoarseLevellingStateSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tilt_NeedsCalibrationStateSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678343)]
        bool Tilt_NeedsCalibrationStateSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Tilt_StreamTiltSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678344)]
        bool Tilt_StreamTiltSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_AutoSearchSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678345)]
        bool WorkingMode_AutoSearchSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_AutolockSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678346)]
        bool WorkingMode_AutolockSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_BasicSearchSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678347)]
        bool WorkingMode_BasicSearchSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_FinelockLongRangeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678348)]
        bool WorkingMode_FinelockLongRangeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_FinelockSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678349)]
        bool WorkingMode_FinelockSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_LostTargetScanTimeSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678350)]
        bool WorkingMode_LostTargetScanTimeSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// WorkingMode_SearchLockSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678351)]
        bool WorkingMode_SearchLockSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Zoom_FocusToDistanceSupported
        /// </summary>
        /// <value>Member of EvreMex.ITsCapabilities</value>
        [System.Runtime.InteropServices.DispIdAttribute(1610678352)]
        bool Zoom_FocusToDistanceSupported {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
    }
    
    /// <summary>
    /// ComInterfaceWrapper
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("91D9A459-80CB-4E9C-85BD-8AA58E049099")]
    public interface _ITotalStationEvents {
        
        /// <summary>
        /// Update
        /// </summary>
        /// <param name="Data">By Reference As TotalStationUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call Update(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Update([System.Runtime.InteropServices.InAttribute()] ref EvreMex.TotalStationUpdate Data);
        
        /// <summary>
        /// RS232PortUpdate
        /// </summary>
        /// <param name="Data">By Reference As TotalStationRS232Data</param>
        /// <remarks>
        /// Call-Syntax: Call RS232PortUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RS232PortUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.TotalStationRS232Data Data);
        
        /// <summary>
        /// VideoUpdate
        /// </summary>
        /// <param name="Data">By Reference As VideoFrameUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call VideoUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void VideoUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.VideoFrameUpdate Data);
        
        /// <summary>
        /// ImageCompleted
        /// </summary>
        /// <param name="Data">By Reference As ImageUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call ImageCompleted(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ImageCompleted([System.Runtime.InteropServices.InAttribute()] ref EvreMex.ImageUpdate Data);
        
        /// <summary>
        /// ScanUpdate
        /// </summary>
        /// <param name="Data">By Reference As ScanningUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call ScanUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ScanUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.ScanningUpdate Data);
        
        /// <summary>
        /// SearchUpdate
        /// </summary>
        /// <param name="Data">By Reference As TotalStationSearchUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call SearchUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SearchUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.TotalStationSearchUpdate Data);
        
        /// <summary>
        /// TSConnectionUpdate
        /// </summary>
        /// <param name="state">By Value As COMError</param>
        /// <remarks>
        /// Call-Syntax: Call TSConnectionUpdate(state)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TSConnectionUpdate([System.Runtime.InteropServices.InAttribute()] EvreMex.COMError state);
        
        /// <summary>
        /// TSUserActionUpdate
        /// </summary>
        /// <param name="Data">By Reference As TotalStationUserUpdate</param>
        /// <remarks>
        /// Call-Syntax: Call TSUserActionUpdate(Data)
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void TSUserActionUpdate([System.Runtime.InteropServices.InAttribute()] ref EvreMex.TotalStationUserUpdate Data);
    }
    
    /// <summary>
    /// _ITotalStationEvents_UpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_UpdateEventHandler(ref EvreMex.TotalStationUpdate Data);
    
    /// <summary>
    /// _ITotalStationEvents_RS232PortUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_RS232PortUpdateEventHandler(ref EvreMex.TotalStationRS232Data Data);
    
    /// <summary>
    /// _ITotalStationEvents_VideoUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_VideoUpdateEventHandler(ref EvreMex.VideoFrameUpdate Data);
    
    /// <summary>
    /// _ITotalStationEvents_ImageCompletedEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_ImageCompletedEventHandler(ref EvreMex.ImageUpdate Data);
    
    /// <summary>
    /// _ITotalStationEvents_ScanUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_ScanUpdateEventHandler(ref EvreMex.ScanningUpdate Data);
    
    /// <summary>
    /// _ITotalStationEvents_SearchUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_SearchUpdateEventHandler(ref EvreMex.TotalStationSearchUpdate Data);
    
    /// <summary>
    /// _ITotalStationEvents_TSConnectionUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_TSConnectionUpdateEventHandler(EvreMex.COMError state);
    
    /// <summary>
    /// _ITotalStationEvents_TSUserActionUpdateEventHandler
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _ITotalStationEvents_TSUserActionUpdateEventHandler(ref EvreMex.TotalStationUserUpdate Data);
}
