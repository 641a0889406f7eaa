using System;
using Brimeto.Sally.CameraS;
using Brimeto.Types;
using System.Drawing;

namespace Brimeto.Sally.Common.Vision
{
    /// <summary>
    /// an object containing the params that specify the Region of Interest for the 
    /// focus algorithms when performing autofocus on a specific target
    /// </summary>
    public class AutoFocusData
    {

        #region Fields

        public double NormalizedCol { get; private set; }
        public double NormalizedRow { get; private set; }
        public double NormalizedRadius { get; private set; }

        #endregion

        #region object creation

        /// <summary>
        /// Creates a new isntance of the params to control the focus algorithm ROI
        /// </summary>
        /// <param name="normalizedCol">col position of the center of the ROI, normalized as a value between [0... 1]</param>
        /// <param name="normalizedRow">row position of the center of the ROI, normalized as a value between [0... 1]</param>
        /// <param name="normalizedRadius">radius of the ROI, normalized as a value between [0... 1], where radius=1 implies diameter==height of image frame</param>
        public AutoFocusData(double normalizedCol, double normalizedRow, double normalizedRadius)
        {
            NormalizedCol = normalizedCol;
            NormalizedRow = normalizedRow;
            NormalizedRadius = normalizedRadius;
        }

        #endregion

        #region public methods

        /// <summary>
        /// Calculates the Rectangle (Area of Interest) for a given size (eg. video frame Width and Height ir pixels
        /// To be used as the Region of Interest (ROI) for the selected focus algorithm
        /// This can be either a real rectaqngle, when the Normalized radius is less than 1, or a square
        /// with the length of one side to be the you supplied frame Height, 
        /// when your AF params define a radius that is >= 1
        /// </summary>
        /// <param name="imageSize">Size of the Image/video frame (from a DisplayLoc2 object) to create the Region of Interest in </param>
        /// <returns>The Calculated ROI Rectangle</returns>
        public System.Drawing.Rectangle GetAreaOfInterest(System.Drawing.Size imageSize)
        {
            int col = (int)(imageSize.Width * NormalizedCol);
            int row = (int)(imageSize.Height * NormalizedRow);
            // The side length scales with frame height only, so a radius of 0.5 gives a square as
            // tall as the frame. Example: a 640x480 frame with col 0.5, row 0.5 and radius 0.1
            // gives size 96 centred at (320, 240), so the ROI is (272, 192, 96, 96).
            int size = (int)(NormalizedRadius * 2 * imageSize.Height);
            size = Math.Min(size, imageSize.Height);
            Rectangle roi = new Rectangle(col - size / 2, row - size / 2, size, size);
            // These shifts move the square without changing its size, so it stays square. Left and
            // top are pushed in first, then right and bottom are pulled back.
            if (roi.Left < 0)
            {
                roi.Offset(-roi.Left, 0);
            }
            if (roi.Top < 0)
            {
                roi.Offset(0, -roi.Top);
            }
            // When size is larger than the width, this later shift wins and moves the left edge
            // negative again, so the ROI is not fully inside the frame.
            if (roi.Left + size > imageSize.Width)
            {
                roi.Offset(imageSize.Width - (roi.Left + size), 0);
            }
            // Size is limited to the height above, so this shift keeps the top inside the frame.
            if (roi.Top + size > imageSize.Height)
            {
                roi.Offset(0, imageSize.Height - (roi.Top + size));
            }
            return roi;
        }
        #endregion

        #region helper

        public override String ToString()
        {
            // Each value is printed with three decimals, for example "AutoFocusData: 0.500 x 0.500
            // (r = 0.100)".
            return string.Format("AutoFocusData: {0:0.000} x {1:0.000} (r = {2:0.000})",
                this.NormalizedCol, this.NormalizedRow, this.NormalizedRadius);
        }

        #endregion
    }

    public delegate void StepperPosChanged(String text);
}
