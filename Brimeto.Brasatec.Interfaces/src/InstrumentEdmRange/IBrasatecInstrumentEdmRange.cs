namespace Brimeto.Brasatec.Interfaces.InstrumentEdmRange
{
    /// <summary>
    /// <para>The EDM range of an instrument depends on the type of target used. The instruments
    /// tag property contains the current target used.</para>
    /// <para>The InstrumentEdmRange returns information about the theoretical range of the instrument.</para>
    /// <para>E.g., for a typical total station with PR30 prism the min value is 3 metres (measuring standpoint below prism height) 
    /// and the max value the max EDM range like 3500 metres, assuming good conditions.</para>
    /// <para>The HA2 has an ideal performance with 0 to 2600 metres max range with prism.</para>
    /// <para>However, this does not mean that you can do the observation, but the distance will be measured.</para>
    /// The returned data is similar to the technical data in the sales literature - long range with chosen target being proven in field.
    /// Refer to <see cref="IBrasatecObservations"/> and <see cref="IBrasatecObservationSettings"/> for more information and settings.
    /// </summary>
    public interface IBrasatecInstrumentEdmRange : IBrasatecInterface
    {
        /// <summary>
        /// Get instrument's theoretical min and max EDM range at time of request.
        /// </summary>
        /// <returns><see cref="IInstrumentEdmRange"/>A reference to the instrument's EDM ranges.</returns>
        IInstrumentEdmRange GetInstrumentEdmRange();
    }
}
