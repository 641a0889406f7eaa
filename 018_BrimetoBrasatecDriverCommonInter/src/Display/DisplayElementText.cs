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
            Bounds = bounds;
            // If Bounds.X or Bounds.Y is above 0, the start point (0,0) fails the setter and the
            // constructor throws.
            Start = new Point(0, 0);
            // Set directly on the field because the setter rejects empty text; before any
            // assignment, Text reads as empty.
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
                if (value.X < Bounds.X)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("X value must be greater than {0}.", Bounds.X));
                }
                else if (value.X > Bounds.Width)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("X value must not be greater than {0}.", Bounds.Width));
                }
                else if (value.Y < Bounds.Y)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("Y value must be greater than {0}.", Bounds.Y));
                }
                else if (value.Y > Bounds.Height)
                {
                    throw new ArgumentOutOfRangeException("Start", String.Format("Y value must not be greater than {0}.", Bounds.Height));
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
                // Length must be 1 to 64; for example "" is rejected, a 64-character string is
                // accepted and a 65-character one is rejected. Null throws NullReferenceException.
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
