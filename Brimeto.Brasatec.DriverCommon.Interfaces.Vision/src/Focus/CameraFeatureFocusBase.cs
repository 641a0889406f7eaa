using System;
using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.Focus;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Focus
{
    /// <summary>
    /// Default implementation of ICameraFeatureFocus interface.
    /// Asynchronous operations are automatically provided from synchronous implementation.
    /// </summary>
    public abstract class CameraFeatureFocusBase : ICameraFeatureFocus
    {
        /// <summary>
        /// The focus state has no notification until it is set through CurrentFocusState.
        /// </summary>
        private FocusState _state;
        private FocusMode _mode;

        /// <summary>
        /// Occurs every time, the focus state has changed.
        /// </summary>
        public event EventHandler<FocusStateChangedEventArgs> FocusStateChanged;

        /// <summary>
        /// Gets the current focus state.
        /// </summary>
        public virtual FocusState CurrentFocusState
        {
            get { return _state; }
            // Raises FocusStateChanged on every assignment, even when the value is unchanged.
            protected set
            {
                _state = value;
                // Handlers run synchronously on the thread that sets the state.
                if (FocusStateChanged != null)
                    FocusStateChanged(this, new FocusStateChangedEventArgs(_state));
            }
        }

        #region ICameraFeatureFocus Members

        /// <summary>
        /// Gets or sets the focus mode.
        /// </summary>
        /// <value>The focus mode.</value>
        public FocusMode FocusMode
        {
            get { return _mode; }
            set
            {
                // Skips the derived call when the mode is unchanged.
                if (_mode != value)
                {
                    // The derived change runs first; if it throws, _mode keeps the old value.
                    ChangeFocusMode(value);
                    _mode = value;
                }
            }
        }

        /// <summary>
        /// Changes the focus mode.
        /// </summary>
        /// <param name="mode"></param>
        public abstract void ChangeFocusMode(FocusMode mode);

        /// <summary>
        /// Find out if searching to an Exact Pixel is possible.
        /// </summary>
        public abstract bool CanFocusToPixel();

        /// <summary>
        /// Action to set the focus to a pixel/area of the image.
        /// </summary>
        /// <param name="normalizedColumn">normalized pixel column (0, image width - 1)</param>
        /// <param name="normalizedRow">normalized pixel row (0, image height - 1)</param>
        /// <param name="normalizedRadius">The normalized radius of the image circle to focus on.</param>
        public abstract void FocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius);

        /// <summary>
        /// Action to set the focus sensor to a distance value.
        /// </summary>
        public abstract void FocusToDistance(double distance);

        /// <summary>
        /// Begin an asynchronous operation to set the focus to a pixel/area of the image.
        /// </summary>
        public virtual IAsyncResult BeginFocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius, AsyncCallback callback, object state)
        {
            // Runs the synchronous FocusToPixel through AsyncHelper, so derived classes only
            // implement the synchronous call.
            return AsyncHelper.BeginMethod(FocusToPixel, normalizedColumn, normalizedRow, normalizedRadius, callback, state);
        }

        /// <summary>
        /// Begin an asynchronous operation to set the focus to a pixel/area of the image.
        /// The focus parameters will be set to their defaults.
        /// </summary>
        public virtual IAsyncResult BeginFocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius, AsyncCallback callback)
        {
            // Passes a null state object to the full overload.
            return BeginFocusToPixel(normalizedColumn, normalizedRow, normalizedRadius, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous operation to complete.
        /// </summary>
        public virtual void EndFocusToPixel(IAsyncResult asyncResult)
        {
            // Must receive the IAsyncResult returned by the matching Begin call.
            AsyncHelper.EndMethod(asyncResult);
        }

        /// <summary>
        /// Begin an asynchronous operation to set the focus sensor to a distance value.
        /// </summary>
        public virtual IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback, object state)
        {
            // Runs the synchronous FocusToDistance through AsyncHelper.
            return AsyncHelper.BeginMethod(FocusToDistance, distance, callback, state);
        }

        /// <summary>
        /// Begin an asynchronous operation to set the focus sensor to a distance value.
        /// The focus parameters, will be set to their defaults.
        /// </summary>
        public virtual IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback)
        {
            // Passes a null state object to the full overload.
            return BeginFocusToDistance(distance, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous operation to complete.
        /// </summary>
        public virtual void EndFocusToDistance(IAsyncResult asyncResult)
        {
            AsyncHelper.EndMethod(asyncResult);
        }

        #endregion

        #region ICameraFeature Members

        /// <summary>
        /// Gets the type of the camera feature.
        /// </summary>
        public CameraFeatureType FeatureType
        {
            get { return CameraFeatureType.Focus; }
        }

        #endregion
    }
}
