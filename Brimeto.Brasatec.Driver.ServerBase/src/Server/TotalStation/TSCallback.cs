using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;
using Brimeto.Brasatec.Driver.ServerBase.Features.Scanner;
using Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Driver.ServerBase.Features.Vision;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;


namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
    using EvreMex;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.DriverCommon.Interfaces.Scanner;
    using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
    using Brimeto.Brasatec.Interfaces.Scanner;
    using Brimeto.Brasatec.Interfaces.Scanner.Points;
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
    using Brimeto.Brasatec.Interfaces.TotalStation.Search;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
    using Brimeto.Brasatec.Interfaces.Tilt;
	using Brimeto.Brasatec.Interfaces.Utilities.Point;
    using Brimeto.Brasatec.Interfaces.Utilities.Time;
    using Brimeto.Brasatec.Interfaces.Vision;

    internal abstract class TSCallback
    {
		#region Abstract methods

        /// <summary>
		/// Abstract method which is called each time a Field Library sends an OnTRKMeasurement event.
		/// </summary>
		/// <param name="results">
		/// The result of the OnTRKMeasurement event
		/// </param>
		public abstract void HandleTRKMeasurement(TSMeasurementResults results);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnMeasurementModeChanged event.
		/// </summary>
		public abstract void HandleMeasurementModeChanged(EvreMex.TSMeasurementMode mode);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnAngle event.
		/// </summary>
		/// <param name="horizontalAngle">
		/// the horizontal angle offset to the telescope
		/// </param>
		/// <param name="verticalangle">
		/// the vertical angle offset to the telescope
		/// </param>
		public abstract void HandleAngle(double horizontalAngle, double verticalangle);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnAutoLock event.
		/// </summary>
		/// <param name="lockmode">
		/// the lock mode
		/// </param>
		public abstract void HandleAutolock(bool lockmode);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnBattery event.
		/// </summary>
		/// <param name="batteryLevel">
		/// the level of the charge in the total station battery in percent (0-100)
		/// </param>
		/// <param name="low">
		/// indicates a low battery level (for visual status indication only)
		/// </param>
		/// <param name="intern">
		/// <br>- True: internal battery</br>
		/// <br>- False: external battery</br>
		/// </param>
		public abstract void HandleBattery(int batteryLevel, bool low, bool intern);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnRadioBatteryLow event.
		/// </summary>
		public abstract void HandleRadioBatteryLow();

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnTilt event.
		/// </summary>
		/// <param name="tiltState"></param>
		/// <param name="tiltX"></param>
		/// <param name="tiltY"></param>
		public abstract void HandleTiltData(EvreMex.TiltState tiltState, double tiltX, double tiltY, bool onlyTiltData);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnConnection event.
		/// </summary>
		/// <param name="ConnectionLost">
		/// <br>- True: Connection lost</br>
		/// <br>- False: Connection not lost</br>
		/// </param>
		/// <param name="ConnectionLostTemporary">
		/// <br>- True: Connection lost temporarily</br>
		/// <br>- False: Connection not lost temporarily</br>
		/// </param>
		public abstract void HandleConnection(bool ConnectionLost, bool ConnectionLostTemporary);

		/// <summary>
		/// Abstract method which is called each time a Field Library Driver sends an OnInstrumentError event.
		/// </summary>
		/// <param name="IsLocked">
		/// <br>- True: Instrument is locked</br>
		/// <br>- False: Instrument is not locked</br>
		/// </param>
		/// <param name="Resetet">
		/// <br>- True: Instrument is resetet automatically</br>
		/// <br>- False: Instrument is not resetet automatically</br>
		/// </param>
		public abstract void HandleInstrumentError(bool IsLocked, bool Resetet);

		/// <summary>
		/// Abstract method which is called each time a Field Library Driver sends an OnVideoUpdate event.
		/// </summary>
		/// <param name="buffer">buffer</param>
		/// <param name="video">video</param>
		public abstract void HandleVideoUpdate(byte[] buffer, bool video);

		/// <summary>
		/// Abstract method which is called each time a Field Library Driver sends an OnImageUpdate event.
		/// </summary>
		/// <param name="buffer"></param>
		public abstract void HandleImageUpdate(byte[] buffer);

		/// <summary>
		/// Abstract method which is called each time a Field Library Driver sends an OnPanoramaComplete event.
		/// </summary>
		/// <param name="error"></param>
		public abstract void HandlePanoramaComplete(int error);

		/// <summary>
		/// Abstract method which is called each time a Field Library Driver sends an OnAutoSearchProgress event.
		/// </summary>
		/// <param name="progress"></param>
		public abstract void HandleAutoSearchProgress(TSSearchProgress progress);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnAutoSearchOfflineProgress event.
		/// </summary>
		/// <param name="search">
		/// <br>- True: Offline search in progress</br>
		/// <br>- False: No offline search in progress</br>
		/// </param>
		public abstract void HandleAutoSearchOfflineProgress(bool search);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnAutoSearchMeasurement event.
		/// </summary>
		/// <param name="results">
		/// The result of the OnAutoSearchMeasurement event.
		/// </param>
		public abstract void HandleAutoSearchMeasurement(TSSearchResults results);

		/// <summary>
		/// Abstract method which is called each time a Field Library sends an OnAutoSearchDone event.
		/// </summary>
		/// <param name="result">
		/// The result of the OnAutoSearchDone event.
		/// </param>
		public abstract void HandleAutoSearchDone(EvreMex.TSSearchResult result);
        
        /// <summary>
		/// Abstract method which is called each time a Field Library sends an OnTotalStationUserUpdate event.
		/// </summary>
		/// <param name="action"> The result of the OnTotalStationUserUpdate event. </param>
		public abstract void HandleTotalStationUserAction(TotalStationUserUpdate action);
        
        /// <summary>
		/// Abstract method which is called each time a Field Library sends an OnScanUpdate event.
		/// </summary>
		/// <param name="scannedPoints">set of point coordinates with luminance in spherical coordinates</param>
        /// <param name="progress">percentual progress of scan</param>
        /// <param name="pointsScanned">amount of points scanned</param>
        /// <param name="pointsPredicted">amount of predicted points in this scan</param>
        /// <param name="elapsedTime">time elapsed since start of scan</param>
        /// <param name="remainingTime">estimated time remaining</param>
        /// <param name="predicedTime">estimated total time of scan</param>
        public abstract void HandleScanUpdate(EvreMex.ScanPoint[] scannedPoints, int progress
		    , int pointsScanned, int pointsPredicted
		    , TimeSpan elapsedTime, TimeSpan remainingTime, TimeSpan predicedTime);
        
        /// <summary>
		/// Abstract method which is called each time a Field Library sends an OnScanComplete event.
		/// </summary>
        public abstract void HandleScanComplete();

		#endregion
    }

	internal class TSCarpoCallback : TSCallback
	{
        #region Internal classes

        /// <summary>
        /// Holds a battery reading that arrived before the power feature was resolved, so it can be
        /// replayed in Initialize.
        /// </summary>
        private class TempBatteryData
        {
            public int batteryLevel;
            public bool low;
            public bool intern;
            public TempBatteryData(int batteryLevel, bool low, bool intern)
            {
                this.batteryLevel = batteryLevel;
                this.low = low;
                this.intern = intern;
            }
        }


        #endregion

		#region Fields

		private readonly TSServerSensorBase _sensor;
		private BrasatecTracking _tracking;
		private BrasatecIdleAngles _idleAngles;
		private BrasatecTargets _targets;
        private BrasatecPower _power;
        private BrasatecTilt _tilt;
        private BrasatecVision _vision;
        private BrasatecScanner _scanner;
        private BrasatecDisplay _display;
        private BrasatecMultiTargetSearch _search;
	    /// <summary>
	    /// Only the latest early reading is kept; each one overwrites the previous.
	    /// </summary>
	    private TempBatteryData _missedTempBatteryData;

	    #endregion

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="sensor">
		/// The sensor on the server side, which needs to inherit from
		/// </param>
		public TSCarpoCallback(TSServerSensorBase sensor)
		{
			// Set the reference to the sensor we are in (And thus its features we can pass the parsed values to)
			_sensor = sensor;
		    
		}

	    /// <summary>
	    /// Resolves feature objects from the sensor's container. Event handlers drop events while
	    /// their target field is still null.
	    /// </summary>
	    public void Initialize()
	    {
            _tracking = (BrasatecTracking)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.TotalStation.Observations.IBrasatecTracking>();
            _idleAngles = (BrasatecIdleAngles)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.TotalStation.IBrasatecIdleAngles>();
            _targets = (BrasatecTargets)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.TotalStation.Targets.IBrasatecTargets>();
            _power = (BrasatecPower)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.Power.IBrasatecPower>();
	        // Replayed right after _power is set, so the early reading goes through HandleBattery
	        // while _power is non-null. The stored data is not cleared afterwards.
	        if (_missedTempBatteryData != null)
	        {
	            HandleBattery(_missedTempBatteryData.batteryLevel, _missedTempBatteryData.low, _missedTempBatteryData.intern);
	        }
            _tilt = (BrasatecTilt)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.Tilt.IBrasatecTilt>();
            _display = (BrasatecDisplay)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.Display.IBrasatecDisplayBeta>();
            // Runs the optional vision and scanner lookups registered earlier. InitializeVision
            // and InitializeScanner must be called before this, or those features stay null.
            foreach (var a in initializationActions)
            {
                a();
            }
            // Resolved last, so search events arriving during the earlier steps are dropped.
            _search = (BrasatecMultiTargetSearch)_sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.TotalStation.Search.IBrasatecMultiTargetSearch>();
        }

	    public void InitializeVision()
	    {
	        // Deferred until Initialize, when the feature container can be queried. Each call adds
	        // one more action, so calling twice resolves the feature twice.
	        initializationActions.Add(() =>
	        {
	            _vision = (BrasatecVision) _sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.Vision.IBrasatecVisionBeta>();
	        });
	    }

	    public void InitializeScanner()
	    {
	        initializationActions.Add(() =>
	        {
	            _scanner = (BrasatecScanner) _sensor.FeatureContainer.RequireInterface<Brimeto.Brasatec.Interfaces.Scanner.IBrasatecScanner>();
	        });
        }

	    /// <summary>
	    /// Not cleared by Reset, so registered actions run again on every later Initialize.
	    /// </summary>
	    private List<Action> initializationActions = new List<Action>();

	    /// <summary>
	    /// After this, incoming events are ignored until Initialize runs again. _search and
	    /// _scanner are not cleared here, so their events keep flowing.
	    /// </summary>
	    public void Reset()
        {
            _tracking = null;
            _idleAngles = null;
            _targets = null;
            _power = null;
            _tilt = null;
            _vision = null;
            _display = null;
        }


        #region TSCallback overrides

        public override void HandleTRKMeasurement(TSMeasurementResults results)
		{
			if (_tracking != null)
			{
                _tracking.FireTrkEvent(results);
			}
		}

		public override void HandleMeasurementModeChanged(EvreMex.TSMeasurementMode mode)
		{
            if (_tracking != null) {
                _tracking.FireMeasurementModeChangedEvent(mode);
            }
        }

		public override void HandleAngle(double horizontalAngle, double verticalAngle)
		{
			if (_idleAngles != null)
			{
                _idleAngles.FireIdleAngleEvent(horizontalAngle, verticalAngle);
			}
		    // Angle events go to both the idle-angle feature and vision, each only if it was
		    // resolved.
		    if (_vision != null)
		    {
		        _vision.FireIdleAngles(horizontalAngle, verticalAngle);
		    }
		}

		public override void HandleAutolock(bool lockmode)
		{
			if (_targets != null)
			{
                _targets.FireTargetEvent(lockmode);
			}
		}

		public override void HandleBattery(int batteryLevel, bool low, bool intern)
		{
		    if (_power != null)
		    {
                _power.FireTSBatteryEvent(batteryLevel, low, intern);
		    }
		    else
		    {
		        // Power feature not resolved yet; keep the reading for Initialize to replay.
		        _missedTempBatteryData = new TempBatteryData(batteryLevel, low, intern);
		    }
		}
        
		public override void HandleRadioBatteryLow()
		{
			if (_power != null)
			{
                _power.FireRadioBatteryLowEvent();
            }
        }

        public override void HandleTiltData(EvreMex.TiltState tiltState, double tiltX, double tiltY, bool onlyTiltData)
        {
            if (_tilt != null)
            {
                _tilt.FireTiltEvent(tiltState, tiltX, tiltY, onlyTiltData);
            }
        }

        public override void HandleConnection(bool connectionLost, bool connectionLostTemporary)
        {
            // Permanent loss is checked first and wins if both flags are set; Connected is
            // reported only when neither flag is set.
            if (connectionLost)
            {
                _sensor.SetConnectionState(ConnectionState.DisabledConnectionLost);
                return;
            }

            if (connectionLostTemporary)
            {
                _sensor.SetConnectionState(ConnectionState.DisabledConnectionLostTemporary);
                return;
            }

            _sensor.SetConnectionState(ConnectionState.Connected);
        }

        public override void HandleInstrumentError(bool isLocked, bool reseted)
        {
            Trace.WriteLine(string.Format("HandleInstrumentError(IsLocked: {0}, Resetet: {1})", isLocked, reseted));

            // An error is raised only when the instrument is locked and was not reset. A locked
            // and reset instrument is instead marked as lost.
            if (isLocked && !reseted)
            {
                var exception = CarpoExceptionMapper.MapException(new CarpoException(CarpoWrapperError.Locked));
                _sensor.OnErrorOccurred(exception);
            }

            if (isLocked)
            {
                if (reseted)
                {
                    _sensor.SetConnectionState(ConnectionState.DisabledConnectionLost);
                }
            }
        }
        public override void HandleVideoUpdate(byte[] buffer, bool video)
        {
            if (_vision != null)
            {
                _vision.FireVideoUpdate(buffer, video);
            }
        }

        public override void HandleImageUpdate(byte[] buffer)
        {
            if (_vision != null)
            {
                // Still images reuse the video path with the video flag false.
                _vision.FireVideoUpdate(buffer, false);
            }
        }

        public override void HandlePanoramaComplete(int error)
        {
            if (_vision != null)
            {
                _vision.FirePanoramaComplete(error);
            }
        }

        public override void HandleAutoSearchProgress(TSSearchProgress progress)
        {
            if (_search != null)
            {
                _search.FireHandleAutoSearchProgress(progress);
            }
        }

        public override void HandleAutoSearchOfflineProgress(bool search)
        {
            if (_search != null)
            {
                _search.FireHandleAutoSearchOfflineProgress(search);
            }
        }

        public override void HandleAutoSearchMeasurement(TSSearchResults results)
        {
            if (_search != null)
            {
                _search.FireHandleAutoSearchMeasurement(results);
            }
        }

        public override void HandleAutoSearchDone(EvreMex.TSSearchResult result)
        {
            if (_search != null)
            {
                _search.FireHandleAutoSearchDone(result);
            }
        }

        /// <summary>
        /// Translates the library's button enum to the interface enum. Any value not listed throws,
        /// so new library values need a case here.
        /// </summary>
        private static ButtonType Map(TSButtonEvent bEvent)
        {
            switch (bEvent)
            {
                case TSButtonEvent.TSButtonNone:
                    return ButtonType.TSButtonNone;
                case TSButtonEvent.TSButtonAutocenter:
                    return ButtonType.TSButtonAutocenter;
                case TSButtonEvent.TSButtonMeasure:
                    return ButtonType.TSButtonMeasure;
                case TSButtonEvent.TSButtonTilt:
                    return ButtonType.TSButtonTilt;
                case TSButtonEvent.TSButtonReset:
                    return ButtonType.TSButtonReset;
            }

            throw new ArgumentOutOfRangeException("ButtonType");
        }
        public override void HandleTotalStationUserAction(TotalStationUserUpdate action)
        {
            if (_display != null)
            {
                // An unknown action throws, as does an unknown button type inside Map. Nothing is
                // thrown when _display is null.
                switch (action.Action)
                {
                    case TSButtonAction.TSButtonActionPressed:
                        _display.FireButtonPressed(Map(action.Type));
                        break;
                    case TSButtonAction.TSButtonActionReleased:
                        _display.FireButtonUp(Map(action.Type));
                        break;
                    case TSButtonAction.TSButtonActionHold:
                        _display.FireButtonLongPressed(Map(action.Type));
                        break;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        public override void HandleScanUpdate(EvreMex.ScanPoint[] scannedPoints, int progress
		    , int pointsScanned, int pointsPredicted
		    , TimeSpan elapsedTime, TimeSpan remainingTime, TimeSpan predicedTime)
        {
            if (_scanner != null)
            {
                // Converts each spherical scan point to Cartesian using SurveyAngles. Luminance is
                // narrowed to a byte by cast.
                var points = scannedPoints.Select(p =>
                    {
                        double x,y,z;
                        SurveyAngles.AnglesToPoint(p.HAngle, p.VAngle, p.Distance, out x, out y, out z);
                        return new Cartesian3DPointAndLuminance(x, y, z, (byte) p.Luminance);
                    });

                // ToArray runs the lazy projection once, here, before the points are handed on.
                _scanner.FireScanDataEvent(new Collection<I3DPoint>(points.ToArray()), PointFormatType.CartesianCoordinatesAndLuminance);

                var timeEstimate = new TimeEstimate(elapsedTime, remainingTime, predicedTime);
                // Remaining points are derived. Example: 1000 predicted and 400 scanned gives 600.
                var estimate = new ScanEstimate(timeEstimate, pointsScanned, pointsPredicted - pointsScanned, pointsPredicted);

                // Progress arrives as a percentage and is passed on as a fraction, so 40 becomes
                // 0.4.
                _scanner.FireScanStatusUpdateEvent(estimate, progress / 100.0);
            }
        }

        public override void HandleScanComplete()
        {
            // Like the other handlers, the event is dropped if the scanner was never resolved.
            if (_scanner != null)
            {
                _scanner.FireScanComplete();
            }
        }

        #endregion
	}
}
