/*
 * Describes a text element on a display: a fixed bounding rectangle, a start point that the setter
 * keeps inside those bounds, and text of 1 to 64 characters. The constructor puts the start at the
 * top-left corner of the bounds.
 */
using System;
using Brimeto.Brasatec.Interfaces.Display;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Display
{
    public class DisplayElementText : IDisplayElementText
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public DisplayElementText(Rectangle bounds)
        {
            // Bounds must be assigned first, because the Start setter checks against it.
            Bounds = bounds;
            // The start point begins at the top-left corner of the bounds.
            Start = new Point(Bounds.X, Bounds.Y);
            // Assigned to the field directly, because the Text setter rejects an empty string.
            _text = string.Empty;
        }

        public Rectangle Bounds { get; private set; }

        public DisplayElementType Type
        {
            get { return DisplayElementType.Text; }
        }

        private Point _start;
        public Point Start
        {
            get { return _start; }
            set
            {
                // Both edges are inclusive: for X=10 and Width=20, X values from 10 through 30 are
                // accepted, while 9 and 31 throw.
                if (value.X < Bounds.X)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("X value must be greater than {0}.", Bounds.X));
                }
                else if (value.X > Bounds.X + Bounds.Width)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("X value must not be greater than {0}.", Bounds.X + Bounds.Width));
                }
                else if (value.Y < Bounds.Y)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("Y value must be greater than {0}.", Bounds.Y));
                }
                else if (value.Y > Bounds.Y + Bounds.Height)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("Y value must not be greater than {0}.", Bounds.Y + Bounds.Height));
                }
                else
                {
                    _start = value;
                }
            }
        }

        private string _text;
        public string Text
        {
            get { return _text; }
            set
            {
                // Length counts UTF-16 chars, so the limit of 64 applies to chars, not to visible
                // characters.
                if (value.Length < 1)
                {
                    throw new ArgumentException("This value should not be empty.", "Text");
                }
                else if(value.Length > 64)
                {
                    throw new ArgumentException("This value should not longer then 64 characters.", "Text");
                }
                else
                {
                    _text = value;
                }
            }
        }
    }
}
