using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.InstrumentAccuracies
{
    /// <summary>
    /// Implemented standard deviations (so called A-priori values) for several targets are
    /// supplied by this interface.
    /// </summary>
    public interface IBrasatecInstrumentAccuracies : IBrasatecInterface
    {
        /// <summary>
        /// Get instrument supported accuracy (A-priori value) for EDM measurement.
        /// </summary>
        /// <returns>Instrument's supported accuracy (A-priori value).</returns>
        IInstrumentAccuracy GetAccuracy();

        /// <summary>
        /// Get instrument supported profiles.
        /// </summary>
      
        /// <returns><see cref="InstrumentAccuracyProfile"/></returns>
        IEnumerable<InstrumentAccuracyProfile> ListSupportedProfile();

        /// <summary>
        /// Check if profile is supported.
        /// </summary>
        /// <param name="profile"><see cref="InstrumentAccuracyProfile"/></param>
        /// <returns>True if profile value supported else False</returns>
        bool IsSupported(InstrumentAccuracyProfile profile);

        /// <summary>
        /// Get total station instrument accuracy by requested target profile.
        /// </summary>
        /// <param name="profile"><see cref="InstrumentAccuracyProfile"/></param>
        IInstrumentAccuracy GetAccuracyFromProfile(InstrumentAccuracyProfile profile);
    }

    /// <summary>
    /// Instrument profile used by <see cref="IBrasatecInstrumentAccuracies"/> interface.
    /// </summary>
    public enum InstrumentAccuracyProfile
    {
        /// <summary>
        /// Default is the first member and so has the value zero, which makes it the value of an
        /// uninitialized profile field. Values follow declaration order, so adding members anywhere
        /// but the end changes the numbers of existing profiles. Call IsSupported or
        /// ListSupportedProfile before GetAccuracyFromProfile, since an instrument may offer only
        /// some of these profiles.
        /// </summary>
        Default,
        Prism,
        PrismTracking,
        DirectReflex,
        DirectReflexTracking
    }

}
