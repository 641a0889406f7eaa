/*
 * Forms the shared base of a measurement driver. Derived classes supply the supported types,
 * parameter creation, Measure and CancelMeasure. The base class wraps Measure and CancelMeasure in
 * Begin/End pairs through AsyncHelper, and answers IsSupported by searching the lists that derived
 * classes return. It also keeps the current MeasurementState and raises MeasurementStateChanged
 * each time a derived class assigns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Observations;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations
{
    public abstract class BrasatecMeasurementBase : IBrasatecMeasurement
    {
        /// <summary>
        /// IsSupported calls this afresh on every check, so it should return the same set each time
        /// it is called.
        /// </summary>
        public abstract IEnumerable<MeasurementType> ListSupportedMeasurementTypes();

        public abstract IEnumerable<MeasurementParameterType> ListSupportedMeasurementParameterTypes(MeasurementType measurementType);

        public abstract IMeasurementParameter CreateMeasurementParameter(MeasurementParameterType measurementParameterType);

        /// <summary>
        /// This is the synchronous operation that BeginMeasure hands to AsyncHelper, and EndMeasure
        /// returns the container it produced.
        /// </summary>
        public abstract IObservationContainer Measure(MeasurementSettings measurementSettings);

        public abstract void CancelMeasure();

        /// <summary>
        /// Raised from the MeasurementState setter on every assignment, even when the new state
        /// equals the old one.
        /// </summary>
        public virtual event EventHandler<MeasurementStateChangedEventArgs> MeasurementStateChanged;

        /// <summary>
        /// The state starts as Idle, and this initial value does not raise the event.
        /// </summary>
        private MeasurementState _measurementState = MeasurementState.Idle;

        public MeasurementState MeasurementState
        {
            get
            {
                return _measurementState;
            }
            // The field is written before the event fires, so a handler that reads
            // MeasurementState sees the new value. If these two lines were swapped, handlers would
            // see the old state.
            protected set
            {
                _measurementState = value;
                OnMeasurementStateChanged(this, new MeasurementStateChangedEventArgs(value));
            }
        }

        private void OnMeasurementStateChanged(object sender, MeasurementStateChangedEventArgs e)
        {
            // Copying the handler into a local first means that if the last subscriber leaves
            // between the null check and the call, no null delegate gets invoked.
            EventHandler<MeasurementStateChangedEventArgs> tmp = MeasurementStateChanged;
            if (tmp != null)
            {
                tmp(sender, e);
            }
        }

        /// <summary>
        /// AsyncHelper runs Measure with these settings. The caller must pass the returned
        /// IAsyncResult to EndMeasure to get the observation container.
        /// </summary>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback, object state)
        {
            return AsyncHelper.BeginMethod<MeasurementSettings, IObservationContainer>(Measure, measurementSettings, callback, state);
        }

        /// <summary>
        /// This overload passes null as the state object.
        /// </summary>
        public virtual IAsyncResult BeginMeasure(MeasurementSettings measurementSettings, AsyncCallback callback)
        {
            return BeginMeasure(measurementSettings, callback, null);
        }

        /// <summary>
        /// The asyncResult must be the one that BeginMeasure returned, because AsyncHelper gets the
        /// typed container back from it.
        /// </summary>
        public virtual IObservationContainer EndMeasure(IAsyncResult asyncResult)
        {
            return AsyncHelper.EndMethod<IObservationContainer>(asyncResult);
        }

        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback, object state)
        {
            // This uses AsyncHelper's overload for a parameterless void method, and
            // EndCancelMeasure completes the call.
            return AsyncHelper.BeginMethod(CancelMeasure, callback, state);
        }

        public virtual IAsyncResult BeginCancelMeasure(AsyncCallback callback)
        {
            return BeginCancelMeasure(callback, null);
        }

        public virtual void EndCancelMeasure(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual bool IsSupported(MeasurementType measurementType)
        {
            // Searches the derived list linearly. For example, if the list holds only A and B,
            // asking about C returns false.
            return ListSupportedMeasurementTypes().Contains(measurementType);
        }

        /// <summary>
        /// Checks whether relevant MeasurementType and ParameterType is supported by this driver.
        /// </summary>
        /// <param name="measurementType">MeasurementType</param>
        /// <param name="measurementParameterType">Measurement parameter type</param>
        /// <returns>True if measurement parameter type is supported otherwise false</returns>
        /// <remarks>MeasurementType should be checked first.</remarks>
        public virtual bool IsSupported(MeasurementType measurementType, MeasurementParameterType measurementParameterType)
        {
            // The parameter list depends on measurementType, so asking about a parameter type
            // under a measurement type the driver does not list returns only what the derived
            // class yields for it.
            return ListSupportedMeasurementParameterTypes(measurementType).Contains(measurementParameterType);
        }
        
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            // The value is fixed, so every derived driver reports itself as the measurement
            // interface.
            get { return InterfaceTypeTotalStation.Measurement; }
        }
    }
}
