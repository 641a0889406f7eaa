using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    /// <summary>
    /// Interface defining the "Preset" scan resolution
    /// </summary>
    /// <seealso cref="Brimeto.Brasatec.Interfaces.Scanner.IScanResolution" />
    public interface IResolutionPreset : IScanResolution
    {
        /// <summary>
        /// Gets a list of supported <see cref="PresetType"/>.
        /// </summary>
        /// <value>
        /// A list of supported <see cref="PresetType"/>.
        /// </value>
        IEnumerable<PresetType> ListSupportedPresetTypes { get; }

        /// <summary>
        /// Gets or sets the preset type.
        /// </summary>
        /// <value>
        /// The preset type.
        /// </value>
        PresetType PresetType { get; set; }

        /// <summary>
        /// Gets a list of supported sub levels
        /// </summary>
        /// <value>
        /// A list of supported sub levels.
        /// </value>
        IEnumerable<int> ListSupportedSubLevel { get; }

        /// <summary>
        /// Gets or sets the sub level of the current preset type.
        /// </summary>
        /// <value>
        /// The sub level.
        /// </value>
        int SubLevel { get; set; }
    }
}
