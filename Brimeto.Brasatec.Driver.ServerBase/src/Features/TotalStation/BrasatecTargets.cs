using System;
using System.Collections.Generic;
using System.Diagnostics;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.Targets;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using EvreMex;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// This class handles the complex relations between server targets.
    /// </summary>
    internal class BrasatecTargets : BrasatecTargetsBase
    {
        #region Fields

        /// <summary>
        /// Stores the total station for this object.
        /// </summary>
        private readonly TSServerSensorBase _sensor;

        /// <summary>
        /// Stores the current target.
        /// </summary>
        private ITarget _currentTarget;

        /// <summary>
        /// Stores the current target lock state.
        /// </summary>
        private TargetState _currentTargetState;

        /// <summary>
        /// Defines if prism correction is enabled.
        /// </summary>
        private bool _prismCorrection;
        #endregion

        #region Constructors

        /// <summary>
        /// This is the constructor for this class.
        /// </summary>
        /// <param name="sensor">Stores the total station for this object.</param>
        public BrasatecTargets(TSServerSensorBase sensor)
        {
            // Store data.
            _sensor = sensor;
            // A null current target means no target has been set yet. SetLastTargetOrDefault uses
            // that case to fall back to the default target.
            _currentTarget = null;
            _prismCorrection = false;

            // Initialize properties.
            ResetLock();            
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Resets the lock.
        /// </summary>
        public void ResetLock()
        {
            _currentTargetState = TargetState.NotLocked;
        }

        /// <summary>
        /// Sets last sensor target or default target if none available.
        /// </summary>
        public void SetLastTargetOrDefault()
        {
            // Might be set wrongly in FireEvent function, do fix it...
            ResetLock();

            // The current target is re-applied, not read back from the instrument, so the
            // instrument gets the settings last stored here.
            ITarget target = GetTarget();

            // The true argument turns on laser security, so a laser pointer is never re-enabled by
            // this restore. Contrast this with SetTarget, which passes false.
            if (target != null)
            {
                // Set target internal without handling laser security.
                SetTargetInternal(target, true);
            }
            else
            {
                // Set the default target type.
                DoSetDefaultTargetInternal();
            }
        }

       /// <summary>
        /// Changes the target state for supported nones-locking targets.
        /// </summary>
        public void ChangeTargetState(TargetState state)
        {
            // Only DefaultPrismAdvancedTarget and its subclasses carry a lock state. For every
            // other current target, including null, this method is a no-op and raises no event.
            DefaultPrismAdvancedTarget target = _currentTarget as DefaultPrismAdvancedTarget;
            // The event fires only on an actual change, so repeated lock reports with the same
            // state raise no duplicate TargetChanged events.
            if (target != null && target.State != state)
            {
                // Set new state in target.
                target.SetState(state);
                // The event carries _currentTarget, the same object whose state was just changed.
                OnTargetChanged(_currentTarget);
            }
        }
        #endregion

        #region Public methods derived from BrasatecTargetsBase

        /// <summary>
        /// Returns all supported target types.
        /// </summary>
        /// <returns>An enumeration with the supported target types.</returns>
        public override IEnumerable<TargetType> ListSupportedTargetTypes()
        {
            // Check target DirectReflex.
            if (_sensor.Wrapper.SupportDR())
            {
                // The order of the returned types follows the order of these checks. Callers that
                // show or pick the first entry depend on this order.
                yield return TargetType.DirectReflex;

                // The advanced and high power pointer variants are offered only when basic direct
                // reflex is supported.
                if (_sensor.Wrapper.SupportDRAdvanced())
                {
                    yield return TargetType.DirectReflexAdvanced;
                }

                if (_sensor.Wrapper.SupportHPLaserPointer())
                {
                    yield return TargetType.DirectReflexHighPowerLaserPointer;
                }
            }

            // Check if simple target is supported.
            if (_sensor.Wrapper.SupportPrism())
            {
                // Simple prism does not require servo support, unlike the tracking targets below.
                yield return TargetType.PrismSimple;
            }

                // Check if servo is supported.
            if (_sensor.Wrapper.SupportServo())
            {
                // Every target in this block needs servo support, since it relies on automatic
                // aiming or tracking.
                if (_sensor.Wrapper.SupportPrismAdvanced())
                {
                    yield return TargetType.PrismAdvanced;
                }

                // Active 360, MultiTrack, machine control and ActiveTrack targets also need target
                // ID support. Their passive and mini variants do not.
                if (_sensor.Wrapper.SupportTarget360() && _sensor.Wrapper.SupportTargetID())
                {
                    yield return TargetType.Brimeto360;
                }

                if (_sensor.Wrapper.SupportTarget360Passive())
                {
                    yield return TargetType.Brimeto360Passive;
                }

                if (_sensor.Wrapper.SupportTarget360Mini())
                {
                    yield return TargetType.Brimeto360Mini;
                }

                if (_sensor.Wrapper.SupportTargetMultiTrack() && _sensor.Wrapper.SupportTargetID())
                {
                    yield return TargetType.BrimetoMultiTrack;
                }

                if (_sensor.Wrapper.SupportTargetMultiTrackPassive())
                {
                    yield return TargetType.BrimetoMultiTrackPassive;
                }

                if (_sensor.Wrapper.SupportTargetMultiTrackMachineControl() && _sensor.Wrapper.SupportTargetID())
                {
                    yield return TargetType.BrimetoMultiTrackMachineControl;
                }

                if (_sensor.Wrapper.SupportTargetActiveTrack360() && _sensor.Wrapper.SupportTargetID())
                {
                    yield return TargetType.BrimetoTrackLightActiveTrack360;
                }
            }

            // Check if fine lock is supported.
            if (_sensor.Wrapper.SupportFineLock())
            {
                yield return TargetType.PrismFineLock;
            }

            // Check if fine lock long range is supported.
            if (_sensor.Wrapper.SupportLongRangeFinelock())
            {
                yield return TargetType.PrismFineLockLongRange;
            }

            // Check if longrange is supported.
            if (_sensor.Wrapper.SupportTargetLongRange())
            {
                yield return TargetType.PrismLongRange;
            }

            // Check if green power laser is supported.
            if (_sensor.Wrapper.SupportGPL())
            {
                yield return TargetType.DirectReflexGreenHighPowerLaser;
            }

            // Check if prism with special size is supported.
            if (_sensor.Wrapper.SupportPLTPrismWithSize())
            {
                yield return TargetType.PrismWithSize;
            }

            // Check if special foil sticker is supported.
            if (_sensor.Wrapper.SupportPLTFoilSticker())
            {
                yield return TargetType.ReflectiveFoilSticker;
            }

            // Check if special catEye sticker is supported.
            if (_sensor.Wrapper.SupportPLTCateyeSticker())
            {
                yield return TargetType.CateyeSticker;
            }

            // Check if special 360 prism is supported.
            if (_sensor.Wrapper.SupportPLT360DegreeTarget())
            {
                yield return TargetType.Prism360Degree;
            }

            // Check if special 360 catEye is supported.
            if (_sensor.Wrapper.SupportPLT360DegreeCateyeSticker())
            {
                yield return TargetType.Cateye360Degree;
            }
        }

        /// <summary>
        /// Returns the current sensor target.
        /// </summary>
        /// <returns>The current sensor target.</returns>
        public override ITarget GetTarget()
        {
            return _currentTarget;
        }

        /// <summary>
        /// Sets the given target as sensor current one.
        /// </summary>
        /// <param name="target">Target to set.</param>
        public override void SetTarget(ITarget target)
        {
            // Check if target is null.
            if (target == null)
            {
                // The null check comes first, so a null target is rejected before sensor errors
                // are checked.
                throw new ArgumentNullException("target");
            }

            // Check if sensor is available with given sensor name and throw exception if needed.
            _sensor.ThrowSensorErrors();

            // Check if given target type is supported.
            if (!IsSupportedTargetType(target.TargetType))
            {
                // IsSupported comes from the base class. A type that is listed as supported but
                // has no branch in SetTargetInternal still fails there with an ArgumentException.
                throw new ArgumentException("Target not supported.", "target");
            }
            
            try
            {
                // Set target internal with handling laser security.
                SetTargetInternal(target, false);

                // Fire target event.
                OnTargetChanged(target);
            }
            catch (CarpoException ex)
            {
                // Errors raised by the interop layer are translated so callers see the mapped
                // exception type rather than CarpoException. Exceptions of any other type,
                // including the ArgumentException for an unmatched concrete type, pass through
                // unchanged.
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Create a new target for given target type.
        /// </summary>
        /// <param name="targetType">Target type to create.</param>
        /// <returns>An object that implements the ITarget interface.</returns>
        public override ITarget CreateTarget(TargetType targetType)
        {
            // Check if given target type is supported.
            if (!IsSupportedTargetType(targetType))
            {
                // Support is checked before construction, so an unsupported type is rejected even
                // when a branch below could build it.
                throw new ArgumentException("Given target type is not supported", "targetType");
            }

            // Check which target type given and create it.
            if (targetType.Equals(TargetType.DirectReflex))
            {
                return new DefaultDirectReflexTarget();
            }

            if (targetType.Equals(TargetType.DirectReflexHighPowerLaserPointer))
            {
                // The high power laser target is created with a fixed value of 0.036.
                return new DefaultDirectReflexHighPowerLaserTarget(0.036);
            }

            if (targetType.Equals(TargetType.DirectReflexAdvanced))
            {
                return new DirectReflexAdvancedTarget(_sensor);
            }

            if (targetType.Equals(TargetType.PrismSimple))
            {
                return new DefaultPrismTarget();
            }

            if (targetType.Equals(TargetType.PrismCarpoId))
            {
                // PrismCarpoId is not produced by ListSupportedTargetTypes, so this branch is
                // reached only when the base class's IsSupported allows it. SetTargetInternal has
                // no branch for PrismIdTarget, so such a target cannot be applied.
                return new PrismIdTarget(_sensor);
            }

            if (targetType.Equals(TargetType.PrismAdvanced))
            {
                return new PrismAdvancedTarget(_sensor);
            }

            if (targetType.Equals(TargetType.Brimeto360))
            {
                return new Brimeto360Target(_sensor);
            }

            if (targetType.Equals(TargetType.Brimeto360Passive))
            {
                return new Brimeto360PassiveTarget(_sensor);
            }

            if (targetType.Equals(TargetType.Brimeto360Mini))
            {
                // The mini target is created with a fixed value of 4.
                return new Brimeto360MiniTarget(_sensor, 4);
            }

            if (targetType.Equals(TargetType.BrimetoMultiTrack))
            {
                return new BrimetoMultiTrackTarget(_sensor);
            }

            if (targetType.Equals(TargetType.BrimetoMultiTrackPassive))
            {
                return new BrimetoMultiTrackPassiveTarget(_sensor);
            }

            if (targetType.Equals(TargetType.BrimetoMultiTrackMachineControl))
            {
                return new BrimetoMultiTrackMachineControlTarget(_sensor);
            }

            if (targetType.Equals(TargetType.BrimetoTrackLightActiveTrack360))
            {
                return new BrimetoActiveTrack360Target(_sensor);
            }

            if (targetType.Equals(TargetType.PrismFineLock))
            {
                return new DefaultPrismFinelockTarget();
            }

            if (targetType.Equals(TargetType.PrismFineLockLongRange))
            {
                return new DefaultPrismFinelockLongRangeTarget();
            }

            if (targetType.Equals(TargetType.PrismLongRange))
            {
                return new DefaultPrismLongRangeTarget();
            }

            if (targetType.Equals(TargetType.DirectReflexGreenHighPowerLaser))
            {
                // A new green laser target starts in point mode with distance 0. Because of that,
                // SetTargetInternal sends no focus distance for it.
                return new DefaultGreenHighPowerLaserTarget(GreenHighPowerLaserMode.PointLaser, 0);
            }

            if (targetType.Equals(TargetType.PrismWithSize))
            {
                return new PrismWithSizeTarget(_sensor);
            }

            if (targetType.Equals(TargetType.ReflectiveFoilSticker))
            {
                return new ReflectiveFoilStickerTarget(_sensor);
            }

            if (targetType.Equals(TargetType.CateyeSticker))
            {
                return new CateyeStickerTarget(_sensor);
            }

            if (targetType.Equals(TargetType.Prism360Degree))
            {
                return new Prism360DegreeTarget(_sensor);
            }

            if (targetType.Equals(TargetType.Cateye360Degree))
            {
                return new Cateye360DegreeTarget(_sensor);
            }

            // This is reached for a type that passes IsSupportedTargetType but has no branch
            // above.
            throw new ArgumentException("Given target type is not supported.", "targetType");
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Sets the given target as sensor current one.
        /// </summary>
        /// <param name="target">Target to set.</param>
        /// <param name="handleLaserSecurity">Defines if safety should be handled by this function.</param>
        internal void SetTargetInternal(ITarget target, bool handleLaserSecurity)
        {
            // Reset prism correction.
            _prismCorrection = false;

            // Check with target we have type by checking its direct type.
            if (typeof(DefaultDirectReflexTarget) == target.GetType())
            {
                // Set direct reflex mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrOff, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttDirectReflex, TSActiveSearchType.atNoSearch, 0, _prismCorrection);
                
                // Get the target.
                DefaultDirectReflexTarget t = target as DefaultDirectReflexTarget;

                // Disable high power laser for normal DR target.
                _sensor.Wrapper.EnableHPLaser(false);

                // Check if safety should be restored.
                if (handleLaserSecurity)
                {
                    // When the caller asks for laser security, the target's own UseLaserPointer
                    // flag is cleared before it is applied. A restored target therefore never
                    // switches the pointer back on by itself. This mutates the caller's target
                    // object, not a copy.
                    t.UseLaserPointer = false;
                }

                // Enable laser if mode is chosen.
                _sensor.Wrapper.EnableLaser(t.UseLaserPointer);

                // Advanced direct reflex settings are put back to defaults. A plain DR target then
                // does not inherit the weak-signal or search-range values left by a
                // DirectReflexAdvancedTarget.
                _sensor.Wrapper.SetDRAdvancedDefaults();

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;

                // Reset lock on target change.
                ResetLock();
            }
            else if (typeof(DefaultDirectReflexHighPowerLaserTarget) == target.GetType())
            {
                // Set direct reflex mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrOff, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttDirectReflex, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Get the target.
                DefaultDirectReflexHighPowerLaserTarget t = target as DefaultDirectReflexHighPowerLaserTarget;

                // Disable normal laserpointer probe.
                _sensor.Wrapper.EnableLaser(false);

                // Check if safety should be restored.
                if (handleLaserSecurity)
                {
                    // As in the plain DR branch, security handling clears the target's flag, so
                    // the high power laser below is switched off.
                    t.UseLaserPointer = false;
                }

                // Enable or disable high power laser based on target settings.
                _sensor.Wrapper.EnableHPLaser(t.UseLaserPointer);
                // Advanced direct reflex settings are reset here too, because this target type
                // carries no values of its own for them.
                _sensor.Wrapper.SetDRAdvancedDefaults();

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;

                // Reset lock on target change.
                ResetLock();
            }
            else if (typeof(DirectReflexAdvancedTarget) == target.GetType())
            {
                // Set direct reflex mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrOff, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttDirectReflex, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Get the target.
                DirectReflexAdvancedTarget t = target as DirectReflexAdvancedTarget;

                // Disable high power laser for advanced DR target.
                _sensor.Wrapper.EnableHPLaser(false);

                // Check if laser should be restored here.
                if (handleLaserSecurity)
                {
                    t.UseLaserPointer = false;
                }

                // Enable laser depending on target settings.
                _sensor.Wrapper.EnableLaser(t.UseLaserPointer);

                // Set special DR settings.
                _sensor.Wrapper.UseWeakSignal(t.UseWeakSignal);
                // The search range is passed exactly as stored on the target. This method does no
                // range or ordering check on min and max.
                _sensor.Wrapper.SetDRSearchRange(t.DRSearchRangeMin, t.DRSearchRangeMax);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;

                // Reset lock on target change.
                ResetLock();
            }
            else if (typeof(DefaultPrismTarget) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Set simple prism mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrOff, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(PrismAdvancedTarget) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Get prism advanced target.
                PrismAdvancedTarget t = target as PrismAdvancedTarget;
                // Unknown working modes map to atrOff, so an unrecognized value falls back to
                // manual aiming instead of failing.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set prism advanced mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(Brimeto360Target) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // _prismCorrection is set before SetCompleteInstrumentMode below, which passes it
                // to the instrument. Moving this assignment after that call would send false.
                _prismCorrection = true;

                // Get special target.
                Brimeto360Target t = target as Brimeto360Target;

                // Map check id mode.
                TSActiveSearchType checkId = TSActiveSearchType.atVideoSearch;
                // checkId starts as atVideoSearch, so a CheckIdMode value not matched by these
                // branches falls back to video search.
                if (t.CheckIdMode == Brimeto360CheckIdMode.Video)
                {
                    checkId = TSActiveSearchType.atVideoSearch;
                }
                else if (t.CheckIdMode == Brimeto360CheckIdMode.GuideLight)
                {
                    checkId = TSActiveSearchType.atSearch;
                }
                else if (t.CheckIdMode == Brimeto360CheckIdMode.None)
                {
                    checkId = TSActiveSearchType.atNoSearch;
                }

                // Get prism advanced target.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTarget360, checkId, t.TargetId, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(Brimeto360PassiveTarget) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Prism correction is enabled here, as for the active 360 target, and must be set
                // before the mode call that passes it.
                _prismCorrection = true;

                Brimeto360PassiveTarget t = target as Brimeto360PassiveTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTarget360, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(Brimeto360MiniTarget) == target.GetType())
            {
                // Get the target.
                Brimeto360MiniTarget t = (Brimeto360MiniTarget)target;

                // Map working mode.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                
                // This branch neither switches off the green power laser nor enables prism
                // correction. It passes ttPrism with the target's TargetId, unlike the other 360
                // variants, which use ttTarget360.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, TSActiveSearchType.atNoSearch, t.TargetId, _prismCorrection);
                
                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(BrimetoMultiTrackTarget) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Perform prism correction.
                _prismCorrection = true;

                // Get special target.
                BrimetoMultiTrackTarget t = target as BrimetoMultiTrackTarget;

                // Map check id mode.
                TSActiveSearchType checkId = TSActiveSearchType.atNoSearch;
                // checkId starts as atNoSearch, so GuideLight and any unmatched mode both leave
                // search off. Only Video changes it, to the LFE video search.
                if (t.CheckIdMode.Equals(BrimetoMultiTrackCheckIdMode.GuideLight))
                {
                    checkId = TSActiveSearchType.atNoSearch;
                }
                else if (t.CheckIdMode.Equals(BrimetoMultiTrackCheckIdMode.Video))
                {
                    checkId = TSActiveSearchType.atVideoSearchLFE;
                }

                // Get prism advanced target.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTargetMultiTrack, checkId, t.TargetId, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(BrimetoMultiTrackPassiveTarget) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Perform prism correction.
                _prismCorrection = true;

                // Get special target.
                BrimetoMultiTrackPassiveTarget t = target as BrimetoMultiTrackPassiveTarget;

                // Get prism advanced target.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTargetMultiTrack, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(BrimetoMultiTrackMachineControlTarget) == target.GetType())
            {
                // Get special target.
                BrimetoMultiTrackMachineControlTarget t = target as BrimetoMultiTrackMachineControlTarget;

                // Get prism advanced target.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTargetMachineControl, TSActiveSearchType.atNoSearch, t.TargetId, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(BrimetoActiveTrack360Target) == target.GetType())
            {
                // Switch off green power laser.
                _sensor.Wrapper.SwitchOffGPL();

                // Perform prism correction.
                _prismCorrection = true;

                // Get special target.
                BrimetoActiveTrack360Target t = target as BrimetoActiveTrack360Target;

                // Get prism advanced target.
                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);

                // Set mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttTargetActiveTrack360, TSActiveSearchType.atNoSearch, t.TargetId, _prismCorrection);

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(DefaultPrismFinelockTarget) == target.GetType())
            {
                // Set simple prism mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrPowerlockFinelock, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target.
                _currentTarget = target;
            }
            else if (typeof(DefaultPrismFinelockLongRangeTarget) == target.GetType())
            {
                // Set simple prism mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrPowerlockLongrangeFinelock, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target.
                _currentTarget = target;

            }
            else if (typeof(DefaultPrismLongRangeTarget) == target.GetType())
            {
                // Set simple prism mode.
                _sensor.Wrapper.SetCompleteInstrumentMode(TSAutolockMode.atrOff, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttLongrangePrism, TSActiveSearchType.atNoSearch, 0, _prismCorrection);

                // Store target.
                _currentTarget = target;
            }
            else if (typeof(DefaultGreenHighPowerLaserTarget) == target.GetType())
            {
                // Get the target.
                DefaultGreenHighPowerLaserTarget t = target as DefaultGreenHighPowerLaserTarget;

                // Apply distance only for focus mode.
                if (t.LaserMode != GreenHighPowerLaserMode.PointLaser && _sensor.Wrapper.SupportGPLFocusToDistance() && t.Distance > 1.0)
                {
                    // The focus distance is sent only when the mode is not PointLaser, the
                    // instrument supports focusing to a distance and the distance exceeds 1.0. For
                    // example, a Distance of 0.5 or the factory default 0 is never sent. The
                    // instrument keeps its previous distance in those cases.
                    _sensor.Wrapper.SetGPLDistance(t.Distance);
                }

                // Set green high power laser mode.
                _sensor.Wrapper.SetGPLMode(MapGPLMode(t.LaserMode));

                // Store target only here only so it will survice exceptions throw in the mode by sensors.
                _currentTarget = target;
            }
            else if (typeof(PrismWithSizeTarget) == target.GetType())
            {
                // Get prism advanced target.
                PrismWithSizeTarget t = target as PrismWithSizeTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                double size = t.TargetSize;

                // Size-based targets use the overload without search type, target ID or prism
                // correction. _prismCorrection stays false for them.
                _sensor.Wrapper.SetCompleteInstrumentModeWithTargetSize(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism, size);

                // Store target.
                _currentTarget = target;
            }
            else if (typeof(ReflectiveFoilStickerTarget) == target.GetType())
            {
                // Get prism advanced target.
                ReflectiveFoilStickerTarget t = target as ReflectiveFoilStickerTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                double size = t.TargetSize;

                _sensor.Wrapper.SetCompleteInstrumentModeWithTargetSize(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttReflectiveFoil, size);

                // Store target.
                _currentTarget = target;
            }
            else if (typeof(CateyeStickerTarget) == target.GetType())
            {
                // Get prism advanced target.
                CateyeStickerTarget t = target as CateyeStickerTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                double size = t.TargetSize;

                _sensor.Wrapper.SetCompleteInstrumentModeWithTargetSize(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttCatEye, size);

                // Store target.
                _currentTarget = target;                
            }
            else if (typeof(Prism360DegreeTarget) == target.GetType())
            {
                // Get prism advanced target.
                Prism360DegreeTarget t = target as Prism360DegreeTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                double size = t.TargetSize;

                _sensor.Wrapper.SetCompleteInstrumentModeWithTargetSize(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttPrism360, size);

                // Store target.
                _currentTarget = target;
            }
            else if (typeof(Cateye360DegreeTarget) == target.GetType())
            {
                // Get prism advanced target.
                Cateye360DegreeTarget t = target as Cateye360DegreeTarget;

                TSAutolockMode autoMode = MapWorkingMode(t.WorkingMode);
                double size = t.TargetSize;

                _sensor.Wrapper.SetCompleteInstrumentModeWithTargetSize(autoMode, TSMeasurementMode.tmMeasureAgain, TSTargetType.ttCatEye360, size);

                // Store target.
                _currentTarget = target;
            }
            else
            {
                // Matching uses the exact runtime type, so a subclass of a listed target type ends
                // up here even when its base type is handled above.
                throw new ArgumentException("Requested target not supported.", "target");
            }

            // Init lock state.
            ChangeTargetState(_currentTargetState);
        }

        /// <summary>
        /// Does the set of the default sensor targzt whitout exceptions.
        /// </summary>
        internal void DoSetDefaultTargetInternal()
        {
            // First try to set prism advanced.
            if (_sensor.Wrapper.SupportPrismAdvanced())
            {
                // The default is only stored; no instrument call is made and no event is fired.
                // The instrument keeps its current mode until a target is set explicitly.
                _currentTarget = new PrismAdvancedTarget(_sensor);
                return;
            }

            // Now try simple prism.
            if (_sensor.Wrapper.SupportPrism())
            {
                _currentTarget = new DefaultPrismTarget();
                return;
            }

            // Now try DR.
            if (_sensor.Wrapper.SupportDR())
            {
                _currentTarget = new DefaultDirectReflexTarget();
                return;
            }

            // Despite the summary, this throws when the instrument supports none of advanced
            // prism, simple prism or direct reflex.
            throw new NotSupportedException("No basic targets supported.");
        }

        /// <summary>
        /// Fires target change event.
        /// </summary>
        /// <param name="locked">Defines if sensor is locked or not.</param>
        internal void FireTargetEvent(bool locked)
        {
            // Set new lock state.
            _currentTargetState = locked ? TargetState.Locked : TargetState.NotLocked;

            // Fire event.
            ChangeTargetState(_currentTargetState);
        }

        /// <summary>
        /// Prints all target setting to debug.
        /// </summary>
        internal void PrintDebugInfo()
        {
            try
            {
                // Each setting is read back from the instrument rather than taken from
                // _currentTarget, so the log shows what is actually active.
                TSAutolockMode autoLockMode;
                TSMeasurementMode measurementMode;
                TSTargetType targetType;
                TSActiveSearchType activeSearchType;
                int targetId;
                bool prismCorrection;
                
                _sensor.Wrapper.GetCompleteInstrumentMode(out autoLockMode, out measurementMode, out targetType, out activeSearchType, out targetId, out prismCorrection);

                bool directReflex = _sensor.Wrapper.GetDirectReflex();
                bool laserPointer = _sensor.Wrapper.GetLaserPointer();

                // Get DirectReflex advanced settings.
                bool? useWeakSignal = null;
                double? searchRangeMin = null;
                double? searchRangeMax = null;

                // Each optional value is read in its own try block. One unsupported read then does
                // not hide the others, and a null value is logged as "Not supported".
                if (_sensor.Wrapper.SupportDRAdvanced())
                {
                    try
                    {
                        useWeakSignal = _sensor.Wrapper.GetUseWeakSignal();
                    }
                    catch (CarpoException) // Ignore if not supported by instrument.
                    {
                    }

                    try
                    {
                        searchRangeMin = _sensor.Wrapper.GetDRSearchRangeMin();
                        searchRangeMax = _sensor.Wrapper.GetDRSearchRangeMax();
                    }
                    catch (CarpoException) // Ignore if not supported by instrument.
                    {
                    }
                }

                // Get standard deviation if possible.
                double? stdv = null;

                if (_sensor.Wrapper.SupportTargetWithStandardDeviation())
                {
                    try
                    {
                        stdv = _sensor.Wrapper.GetStandardDeviation();
                    }
                    catch (CarpoException) // Ignore if not supported by instrument.
                    {
                    }
                }

                // Because of the outer catch, a failure in any mandatory read skips the whole
                // block, so the log gets either every line or none.
                Trace.WriteLine("===============================");
                Trace.WriteLine(string.Format("Target Type: {0}", targetType));
                Trace.WriteLine(string.Format("Search Type: {0}", activeSearchType));
                Trace.WriteLine(string.Format("Target ID: {0}", targetId));
                Trace.WriteLine(string.Format("Prism Correction: {0}", prismCorrection));
                Trace.WriteLine(string.Format("Direct Reflex: {0}", directReflex));
                Trace.WriteLine(string.Format("Laser Pointer: {0}", laserPointer));
                Trace.WriteLine(string.Format("Use Weak Signal: {0}", useWeakSignal.HasValue ? useWeakSignal.ToString() : "Not supported"));
                Trace.WriteLine(string.Format("Search Range Min: {0}", searchRangeMin.HasValue ? searchRangeMin.ToString() : "Not supported"));
                Trace.WriteLine(string.Format("Search Range Max: {0}", searchRangeMax.HasValue ? searchRangeMax.ToString() : "Not supported"));
                Trace.WriteLine(string.Format("Autolock: {0}", autoLockMode));
                Trace.WriteLine(string.Format("Measurement Mode: {0}", measurementMode));
                Trace.WriteLine(string.Format("Standard Deviation: {0}", stdv.HasValue ? stdv.ToString() : "Not supported"));
            }
            catch
            {
            }
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Checks if the given target is supported by this driver.
        /// </summary>
        /// <param name="targetType">Target type to check.</param>
        /// <returns>True = Supported, False = not supported.</returns>
        private bool IsSupportedTargetType(TargetType targetType)
        {
            // Check if target type supported.
            if (!IsSupported(targetType)) return false;

            // Note that the summary speaks of support by this driver, while the check is delegated
            // entirely to the base class's IsSupported.
            return true;
        }

        /// <summary>
        /// Maps the given GreenHighPowerLaserMode mode to sensor value.
        /// </summary>
        /// <param name="mode">The given mode to map.</param>
        /// <returns>The sensor specific value of the given mode.</returns>
        private TSGreenHighPowerLaserMode MapGPLMode(GreenHighPowerLaserMode mode)
        {
            switch (mode)
            {
                case GreenHighPowerLaserMode.PointLaser:
                    return TSGreenHighPowerLaserMode.gplModePointLaser;
                case GreenHighPowerLaserMode.ParallelLight:
                    return TSGreenHighPowerLaserMode.gplModeParallelLight;
                case GreenHighPowerLaserMode.Focus:
                    return TSGreenHighPowerLaserMode.gplModeFocus;
               // Any mode value outside the three named ones throws. This happens before
               // SetGPLMode, so the current target is left unchanged.
               default:
                    throw new NotSupportedException("Green high power laser mode is not supported.");
            }
        }

        /// <summary>
        /// Maps the given prism advanced working mode to sensor value.
        /// </summary>
        /// <param name="mode">The given mode.</param>
        /// <returns>The sensor value.</returns>
        private TSAutolockMode MapWorkingMode(WorkingMode mode)
        {
            // The mapping is Manual to atrOff, AutomaticSingleTarget to atrOn and
            // AutomaticMultiTarget to atrMultiple.
            if (mode.Equals(WorkingMode.Manual))
            {
                return TSAutolockMode.atrOff;
            }

            if (mode.Equals(WorkingMode.AutomaticSingleTarget))
            {
                return TSAutolockMode.atrOn;
            }

            if (mode.Equals(WorkingMode.AutomaticMultiTarget))
            {
                return TSAutolockMode.atrMultiple;
            }

            // An unrecognized working mode falls back to atrOff and does not throw.
            return TSAutolockMode.atrOff;
        }

        #endregion
    }
}
