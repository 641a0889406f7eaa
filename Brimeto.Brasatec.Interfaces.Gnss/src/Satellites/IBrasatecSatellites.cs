/*
 * Declares the receiver contract for satellite tracking: which mask parameter and satellite types
 * are supported, reading and writing the tracking mask, streaming satellite updates, enabling
 * single satellites and restarting tracking. Each operation comes as a blocking call plus a
 * Begin/End pair in the IAsyncResult pattern, where the object a Begin overload returns is passed
 * to the matching End method to finish the call and obtain any result. Satellite streaming ties
 * several members together: SatellitesUpdate supplies the ISatellite objects that
 * SetSatelliteEnabled takes, and CurrentStreamingState reports whether streaming is on.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Satellites
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Satellite tracking masks, streaming and per-satellite enable.
    /// </summary>
    public interface IBrasatecSatellites : Brimeto.Brasatec.IBrasatecInterface
    {
        /// <summary>
        /// Gives the mask parameter kinds this receiver offers, as candidates for
        /// CreateSatelliteMaskParameter.
        /// </summary>
        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType> ListSupportedSatelliteMaskParameterTypes();

        /// <summary>
        /// Overloaded with the SatelliteType check further down; the argument's type picks which
        /// overload runs.
        /// </summary>
        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType type);

        /// <summary>
        /// Pick a type IsSupported accepts, then cast the result to the matching interface.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatelliteMaskParameter CreateSatelliteMaskParameter(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMaskParameterType satelliteMaskParameterType);

        /// <summary>
        /// Blocking read of the whole current mask; the Begin/End pair below does the same without
        /// blocking the caller.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMask GetSatelliteMask();

        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback, object state);

        IAsyncResult BeginGetSatelliteMask(AsyncCallback callback);

        /// <summary>
        /// Takes the IAsyncResult from either BeginGetSatelliteMask overload and returns the mask
        /// that call read.
        /// </summary>
        Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMask EndGetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Sends a whole mask; read with GetSatelliteMask first to keep the other settings.
        /// </summary>
        void SetSatelliteMask(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMask satelliteMask);

        IAsyncResult BeginSetSatelliteMask(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMask satelliteMask, AsyncCallback callback, object state);

        IAsyncResult BeginSetSatelliteMask(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteMask satelliteMask, AsyncCallback callback);

        /// <summary>
        /// Finishes a call started by either BeginSetSatelliteMask overload.
        /// </summary>
        void EndSetSatelliteMask(IAsyncResult asyncResult);

        /// <summary>
        /// Starts SatellitesUpdate events; state shows in CurrentStreamingState.
        /// </summary>
        void StartSatelliteStreaming();

        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback, object state);

        IAsyncResult BeginStartSatelliteStreaming(AsyncCallback callback);

        void EndStartSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Counterpart of StartSatelliteStreaming; the resulting state is read from
        /// CurrentStreamingState.
        /// </summary>
        void StopSatelliteStreaming();

        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback, object state);

        IAsyncResult BeginStopSatelliteStreaming(AsyncCallback callback);

        void EndStopSatelliteStreaming(IAsyncResult asyncResult);

        /// <summary>
        /// Pass a satellite from a SatellitesUpdate so the receiver can identify it.
        /// </summary>
        void SetSatelliteEnabled(Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatellite satellite, bool enabled);

        IAsyncResult BeginSetSatelliteEnabled(Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatellite satellite, bool enabled, AsyncCallback callback, object state);

        IAsyncResult BeginSetSatelliteEnabled(Brimeto.Brasatec.Interfaces.Gnss.Satellites.ISatellite satellite, bool enabled, AsyncCallback callback);

        void EndSetSatelliteEnabled(IAsyncResult asyncResult);

        /// <summary>
        /// Satellite types this receiver can track; a single type is checked with the IsSupported
        /// overload below.
        /// </summary>
        IEnumerable<Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType> ListSupportedSatelliteTypes();

        bool IsSupported(Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteType satelliteType);

        /// <summary>
        /// Restarts tracking of all satellites.
        /// </summary>
        void ResetSatelliteTracking();

        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback, object state);

        IAsyncResult BeginResetSatelliteTracking(AsyncCallback callback);

        void EndResetSatelliteTracking(IAsyncResult asyncResult);

        /// <summary>
        /// Pairs with CurrentStreamingState, so callers can react to streaming changes instead of
        /// polling the property.
        /// </summary>
        event EventHandler<Brimeto.Brasatec.Interfaces.StreamingStateChangedEventArgs> StreamingStateChanged;

        Brimeto.Brasatec.Interfaces.StreamingState CurrentStreamingState { get; }

        /// <summary>
        /// The satellites these events report are the objects SetSatelliteEnabled expects.
        /// </summary>
        event EventHandler<Brimeto.Brasatec.Interfaces.Gnss.Satellites.SatelliteUpdateEventArgs> SatellitesUpdate;
    }
}
