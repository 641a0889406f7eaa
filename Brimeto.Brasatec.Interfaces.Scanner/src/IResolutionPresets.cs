namespace Brimeto.Brasatec.Interfaces.Scanner
{
    using System.Collections.Generic;

    /// <summary>
    /// Resolution preset interface. Derived from <see cref="IScanResolution"/>.
    /// </summary>
    public interface IResolutionPresets : IScanResolution
    {
        /// <summary>
        /// Gets an array of available resolution presets.
        /// </summary>
        ICollection<IScanResolution> ListAllResolutionPresets { get; }

        /// <summary>
        /// Gets or sets resolution.
        /// </summary>
        IScanResolution Resolution { get; set; }
    }
}
