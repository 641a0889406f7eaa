namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Enumeration of available scan presets
    /// </summary>
    public enum PresetType
    {
        /// <summary>
        /// Preset for coarse scanning
        /// </summary>
        Coarse,
        /// <summary>
        /// Preset for normal scanning
        /// </summary>
        Standard,
        /// <summary>
        /// Preset for fine scanning
        /// </summary>
        Fine,
        /// <summary>
        ///  Preset for super fine scanning
        /// </summary>
        SuperFine
    }

    /// <summary>
    /// Enumeration of available scan resolution types
    /// </summary>
    public enum ResolutionType
    {
        /// <summary>
        /// Angular resolution
        /// </summary>
        Angular,
        /// <summary>
        /// Spatial resolution
        /// </summary>
        Spatial,
        /// <summary>
        /// Preset strategy. Resolution type dependent on the instrument
        /// </summary>
        PresetAngles,
        /// <summary>
        /// Preset strategy. Resolution type dependent on the instrument
        /// </summary>
        PresetSpatials,
        /// <summary>
        /// Time based resolution
        /// </summary>
        TimeBased,
        /// <summary>
        /// Speed resolution
        /// </summary>
        Speed,
        /// <summary>
        /// Preset strategy. Resolution type Speed
        /// </summary>
        PresetSpeed
    }

    /// <summary>
    /// Enumeration of available scan management
    /// </summary>
    public enum ScanManageType
    {
        /// <summary>
        /// The scan is saved as a file in the internal file system of the instrument
        /// </summary>
        InternalStorage,
        /// <summary>
        /// The scan is saved in a target server
        /// </summary>
        ExternalStorage
    }
}
