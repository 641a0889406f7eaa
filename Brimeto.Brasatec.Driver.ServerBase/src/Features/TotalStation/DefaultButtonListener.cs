/*
 * Reacts to display button presses for the sensor: a SwitchFace press changes the instrument face,
 * and no other button does anything.
 */
using Brimeto.Brasatec.Connection;
using Brimeto.Brasatec.Interfaces.Display;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// IButtonListener
    /// </summary>
    internal class DefaultButtonListener : IButtonListener
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;

        public DefaultButtonListener(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public void OnButtonDown(ButtonType type)
        {
            // Presses made while the sensor is not connected never reach the wrapper.
            if (_sensor.ConnectionState == ConnectionState.Connected && type == ButtonType.SwitchFace)
            {
                _sensor.Wrapper.ChangeFace();
            }
        }

        /// <summary>
        /// Long presses and releases are ignored, so holding SwitchFace changes the face only once,
        /// on button-down.
        /// </summary>
        public void OnButtonLongPressed(ButtonType type)
        { }

        public void OnButtonUp(ButtonType type)
        { }
    }
}
