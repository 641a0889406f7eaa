using System;
using Brimeto.Brasatec.Interfaces.Vision.Focus;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Focuses the camera to an image area or a distance; state changes are reported through FocusStateChanged.
    /// </summary>
    public interface ICameraFeatureFocus : ICameraFeature
    {
        event EventHandler<FocusStateChangedEventArgs> FocusStateChanged;
        FocusState CurrentFocusState { get; }
        FocusMode FocusMode { get; set; }
        void ChangeFocusMode(FocusMode mode);
        bool CanFocusToPixel();
        void FocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius);
        IAsyncResult BeginFocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius, AsyncCallback callback, object state);
        IAsyncResult BeginFocusToPixel(double normalizedColumn, double normalizedRow, double normalizedRadius, AsyncCallback callback);
        void EndFocusToPixel(IAsyncResult asyncResult);
        void FocusToDistance(double distance);
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback, object state);
        IAsyncResult BeginFocusToDistance(double distance, AsyncCallback callback);
        void EndFocusToDistance(IAsyncResult asyncResult);
    }
}
