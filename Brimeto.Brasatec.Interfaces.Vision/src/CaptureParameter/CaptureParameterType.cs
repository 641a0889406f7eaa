namespace Brimeto.Brasatec.Interfaces.Vision.CaptureParameter
{
    /// <summary>
    /// Kind of an ICaptureParameter. The last six names are older names of the same kinds and carry the same
    /// values, so a parameter compares equal whichever name its camera lists.
    /// </summary>
    public enum CaptureParameterType
    {
        ImageFormat,
        ImageResolution,
        WhiteBalance,
        Sharpness,
        Brightness,
        BrightnessReferenceWindow,
        DynamicRange,
        OpticalZoom,
        VideoDigitalZoom,
        VideoQuality,
        VideoResolution,
        FrameRateMaximum,
        VideoStream,
        Frame,
        PanoramaOverlap,
        PanoramaResolution,
        PanoramaExposureMode,
        DownloadOptions,
        WhiteBalanceType = WhiteBalance,
        SharpnessModifier = Sharpness,
        VideoFrameQuality = VideoQuality,
        VideoFrameRateMaximum = FrameRateMaximum,
        MaximumFrameRate = FrameRateMaximum,
        PanoramaFrame = Frame
    }
}
