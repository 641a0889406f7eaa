using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Calibration;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Calibration
{
    /// <summary>
    /// Implements a base class for BrasatecCalibration.
    /// </summary>
    public abstract class BrasatecCalibrationBase : IBrasatecCalibration
    {
        /// <summary>
        /// Setting the property to its current value raises no event; the initial value is None.
        /// </summary>
        private CalibrationType _activeType = CalibrationType.None;

        /// <summary>
        /// Raised when the active calibration type changed.
        /// </summary>
        public event EventHandler<CalibrationTypeEventArgs> ActiveCalibrationTypeChanged;

        /// <summary>
        /// Gets/Sets the active calibration type.
        /// </summary>
        public CalibrationType ActiveCalibrationType
        {
            get { return _activeType; }
            set
            {
                if (value != _activeType)
                {
                    _activeType = value;

                    if (ActiveCalibrationTypeChanged != null)
                        ActiveCalibrationTypeChanged(this, new CalibrationTypeEventArgs(_activeType));
                }
            }
        }

        /// <summary>
        /// Checks whether specified calibration type is supported and its container exists.
        /// </summary>
        /// <returns>True if supported  and container exists, false otherwise.</returns>
        public virtual bool HasCalibration(CalibrationType calibrationType)
        {
            // Calibrations is enumerated again on every call, so the derived class decides whether
            // it is cached or rebuilt.
            return (Calibrations.Any(c => c.Type == calibrationType));
        }

        /// <summary>
        /// Gets a calibration container for specified calibration type.
        /// </summary>
        /// <returns>A calibration container or null reference if the supplied type isn't supported.</returns>
        public virtual CalibrationContainer GetCalibration(CalibrationType calibrationType)
        {
            // If several containers share a type, only the first one is ever returned.
            return (Calibrations.FirstOrDefault(c => c.Type == calibrationType));
        }

        /// <summary>
        /// Gets all supported calibration types.
        /// </summary>
        /// <returns>Consecutive supported calibration types.</returns>
        public virtual IEnumerable<CalibrationType> ListSupportedCalibrationsTypes()
        {
            return Calibrations.Select(calibrationContainer => calibrationContainer.Type);
        }

        /// <summary>
        /// Gets a calibration container for specified calibration type.
        /// </summary>
        /// <typeparam name="TCalibrationContainer">Type parameter specifying a return container type.</typeparam>
        /// <param name="calibrationType">Enum defining the calibration type.</param>
        /// <returns>A calibration container or null reference if the supplied type isn't supported.</returns>
        public virtual TCalibrationContainer GetCalibration<TCalibrationContainer>(
            CalibrationType<TCalibrationContainer> calibrationType)
            where TCalibrationContainer : CalibrationContainer
        {
            // Returns null when the type is unsupported. A container whose runtime class differs
            // from TCalibrationContainer throws InvalidCastException.
            return ((TCalibrationContainer) Calibrations.FirstOrDefault(c => c.Type == calibrationType));
        }

        /// <summary>
        /// Gets a collection of calibrations supported. 
        /// </summary>
        protected abstract IEnumerable<CalibrationContainer> Calibrations { get; }

        /// <summary>
        /// Gets this interface Brimeto.Brasatec.InterfaceType.Calibration.
        /// </summary>
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.Calibration; }
        }
    }
}
