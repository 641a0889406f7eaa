/*
 * Runs an RTX quick-start state machine on top of a GNSS sensor. FireSolutionType moves the state
 * from incoming solution types: RTK or DGPS raises Uninitialized to Pinpoint, and any other type
 * drops it back to Uninitialized. From Pinpoint or Converged, InitRtxReferencePosition sends a
 * reference position and marks the state Initializing. From Pinpoint only, CompleteInitialization
 * asks the wrapper to finish and marks it Converged. Both public operations need a licence for the
 * advanced "RTX" feature.
 */
using System;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.RtxQuickStart;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    internal class BrasatecRtxQuickStartBeta : BrasatecRtxQuickStartBetaBase
    {
        readonly GnssServerSensorBase _sensor;

        public BrasatecRtxQuickStartBeta(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override void InitRtxReferencePosition(Coordinates coordinates)
        {
            if (coordinates == null)
                throw new ArgumentNullException("Coordinates.");

            _sensor.ThrowSensorErrors();
            _sensor.ThrowIfAdvancedNotLicensed("RTX");

            // A reference position is accepted only once a pinpoint solution exists or convergence
            // was reached, so Uninitialized and Initializing are rejected.
            if (CurrentState != RtxInitializationState.Pinpoint && CurrentState != RtxInitializationState.Converged)
                throw new NotSupportedModeException("Rtx reference position is not initializable.");

            // The state changes before the wrapper call, so Initializing is reported even if that
            // call throws.
            OnRtxInitializationStateChanged(RtxInitializationState.Initializing);

            try
            {
                _sensor.Wrapper.InitRtxPosition(coordinates.Latitude, coordinates.Longitude, coordinates.Height);
            }
            catch (CarpoException carpoEx)
            {
                throw CarpoExceptionMapper.MapException(carpoEx);
            }
        }

        public override void CompleteInitialization()
        {
            _sensor.ThrowIfAdvancedNotLicensed("RTX");
            _sensor.ThrowSensorErrors();


            if (CurrentState != RtxInitializationState.Pinpoint)
                throw new NotSupportedModeException("Rtx reference position initialization is not completable.");

            try
            {
                _sensor.Wrapper.InitRtxCompletion();

                // This runs only after InitRtxCompletion returns, so a failed completion never
                // reports Converged.
                OnRtxInitializationStateChanged(RtxInitializationState.Converged);
            }
            catch (CarpoException carpoEx)
            {
                throw CarpoExceptionMapper.MapException(carpoEx);
            }
        }

        public void FireSolutionType(GPSSolutionType solutionType)
        {
            // Only RTK and DGPS solutions count as pinpoint. With RTK, Uninitialized becomes
            // Pinpoint, while Initializing or Converged stay unchanged.
            bool pinpoint = solutionType == GPSSolutionType.IsRTK ||
                            solutionType == GPSSolutionType.IsDGPS;
            if (pinpoint)
            {
                if (CurrentState == RtxInitializationState.Uninitialized)
                    OnRtxInitializationStateChanged(RtxInitializationState.Pinpoint);
            }
            else
            {
                // Any other solution type resets the state to Uninitialized, even from Converged.
                OnRtxInitializationStateChanged(RtxInitializationState.Uninitialized);
            }
        }
    }
}
