using System;
using System.Collections.Generic;
using System.Drawing;
using Rectangle = Brimeto.Brasatec.Interfaces.Display.Rectangle;
using Brimeto.Brasatec.DriverCommon.Interfaces.Display;
using Brimeto.Brasatec.Interfaces.Display;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// BrasatecDisplay
    /// </summary>
    internal class BrasatecDisplay : BrasatecDisplayBase
    {
        // ReSharper disable once InconsistentNaming
        private readonly TSServerSensorBase _sensor;

        /// <summary>
        /// The base class is given a DefaultButtonListener, so the switch-face button works without
        /// extra wiring.
        /// </summary>
        public BrasatecDisplay(TSServerSensorBase sensor) : base(new DefaultButtonListener(sensor))
        {
            _sensor = sensor;
        }

        /// <summary>
        /// Returns all supported DisplayElementTypes.
        /// For those types there can exists an ValueItem, but not every device needs to support all of them.
        /// </summary>
        /// <returns>A list of supported DisplayElementTypes.</returns>
        public override IEnumerable<DisplayElementType> ListSupportedElementTypes()
        {
            yield return DisplayElementType.Text;
            yield return DisplayElementType.Bitmap;
        }

        /// <summary>
        /// Returns all supported ButtonTypes.
        /// </summary>
        /// <returns>A list of supported ButtonTypes.</returns>
        public override IEnumerable<ButtonType> ListSupportedButtonTypes()
        {
            yield return ButtonType.SwitchFace;
            yield return ButtonType.F3;

            // Instruments with face-two display support do not offer the F1 button.
            if (!_sensor.Wrapper.SupportFace2DisplaySSeries())
            {
                yield return ButtonType.F1;
            }

            yield return ButtonType.Left;
            yield return ButtonType.Right;
        }

        /// <summary>
        /// Creates a new IDisplayElement for the specified DisplayElementType.
        /// </summary>
        /// <param name="type">The type of WidgetElement to create.</param>
        /// <returns>A new DisplayElement instance for the specified type.</returns>
        public override IDisplayElement CreateDisplayElement(DisplayElementType type)
        {
            // The instrument is queried for the display and image sizes on every call, even though
            // these values are not cached.
            _sensor.ThrowSensorErrors();
            var area = _sensor.Wrapper.GetFace2DisplaySize();
            // The right and bottom edges are inclusive, so a 128 by 64 display gives the rectangle
            // from 0,0 to 127,63.
            var displayArea = new Rectangle(0, 0, area.Width - 1, area.Height - 1);
            var imageElementSize = _sensor.Wrapper.GetFace2ImageSize();

            if (type == DisplayElementType.Text)
            {
                return new DisplayElementText(displayArea);
            }
            if (type == DisplayElementType.Bitmap)
            {
                return new DisplayElementBitmap(displayArea, imageElementSize);
            }
            throw new NotSupportedException(string.Format("The DisplayElementType {0} is not supported", type));
        }

        /// <summary>
        /// Updates the current display for the specified display elements.
        /// </summary>
        /// <param name="displayElements">A enumeration of IDisplayElements containing all the items to be displayed.</param>
        public override void UpdateDisplay(IEnumerable<IDisplayElement> displayElements)
        {
            _sensor.ThrowSensorErrors();
            if (displayElements == null)
            {
                throw new ArgumentNullException("displayElements");
            }
            // The elements are drawn to the instrument first, and the screen is refreshed only
            // once, after all of them.
            try
            {
                // This code have to handle only text and bitmaps because there are only these two display elements.
                foreach (IDisplayElement element in displayElements)
                {
                    if (element.Type == DisplayElementType.Text)
                    {
                        var textElement = (IDisplayElementText)element;
                        // An empty text element throws ArgumentException before the screen is
                        // refreshed, although elements before it may already have been drawn.
                        if (textElement.Text.Length < 1)
                        {
                            throw new ArgumentException("This value should not be empty.", "Text");
                        }
                        _sensor.Wrapper.DrawString(textElement.Start.X, textElement.Start.Y, textElement.Text);
                    }
                    // Elements that are neither text nor bitmap are skipped without an error.
                    if (element.Type == DisplayElementType.Bitmap)
                    {
                        var bitmapElement = (IDisplayElementBitmap)element;
                        _sensor.Wrapper.DrawBitmap(bitmapElement.Start.X, bitmapElement.Start.Y, bitmapElement.Bitmap);
                    }
                }
                _sensor.Wrapper.UpdateDisplay();
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Removes all the current active elements from the display.
        /// </summary>
        public override void ClearDisplay()
        {
            _sensor.ThrowSensorErrors();
            try
            {
                _sensor.Wrapper.ClearDisplay();
                // Clearing alone does not change the screen; the update is what shows the cleared
                // display.
                _sensor.Wrapper.UpdateDisplay();
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Returns the display illumination.
        /// </summary>
        /// <returns>True if the illumination is enabled, otherwise false.</returns>
        public override bool GetIllumination()
        {
            _sensor.ThrowSensorErrors();
            try
            {
                return _sensor.Wrapper.GetDisplayLight();
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// Enables or disables the display illumination.
        /// </summary>
        /// <param name="on">True enables, false disables the illumination.</param>
        public override void SetIllumination(bool on)
        {
            _sensor.ThrowSensorErrors();
            try
            {
                _sensor.Wrapper.SetDisplayLight(on);
            }
            catch (CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }
    }
}
