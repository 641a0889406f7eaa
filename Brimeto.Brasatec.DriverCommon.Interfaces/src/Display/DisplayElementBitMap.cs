/*
 * Holds a bitmap display element: a fixed rectangular area, a start point that must lie within
 * that area, and a bitmap whose size is capped. The constructor stores Bounds and MaxBitmapSize
 * first, then assigns Start and Bitmap through their validating setters, which read those two
 * values. Bounds and MaxBitmapSize cannot change after construction because their setters are
 * private.
 */
using System;
using System.Drawing;
using Brimeto.Brasatec.Interfaces.Display;
using Point = Brimeto.Brasatec.Interfaces.Display.Point;
using Rectangle = Brimeto.Brasatec.Interfaces.Display.Rectangle;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Display
{
    public class DisplayElementBitmap : IDisplayElementBitmap
    {
        /// <summary>
        /// Start begins at the top-left corner of bounds, which passes the Start setter's checks
        /// whenever the width and height of bounds are not negative.
        /// </summary>
        public DisplayElementBitmap(Rectangle bounds, Size bitmapBounds)
        {
            // Must come before the Bitmap assignment, because the Bitmap setter compares against
            // MaxBitmapSize; an unset default size of 0 by 0 would reject any non-empty bitmap.
            MaxBitmapSize = bitmapBounds;
            // Must come before Start is assigned, because the Start setter reads Bounds for its
            // limits.
            Bounds = bounds;
            Start = new Point(bounds.X, bounds.Y);
            // The initial bitmap is exactly the maximum size, so it always passes the setter's
            // limits.
            Bitmap = new Bitmap(bitmapBounds.Width, bitmapBounds.Height);
        }

        public Rectangle Bounds { get; private set; }

        public DisplayElementType Type
        {
            get { return DisplayElementType.Bitmap; }
        }

        /// <summary>
        /// Upper limit for the Bitmap setter.
        /// </summary>
        public Size MaxBitmapSize { get; private set; }
            
        private Point _start;
        public Point Start
        {
            get { return _start; }
            set
            {
                // X and Y are checked against Bounds.X/Bounds.Y as lower limits and against
                // X+Width/Y+Height as upper limits. For bounds (10,10,100,50), X must be between 10
                // and 110.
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

        private Bitmap _bitmap;
        public Bitmap Bitmap
        {
            get { return _bitmap; }
            set
            {
                // A null value throws NullReferenceException here rather than an argument
                // exception. Size equal to the maximum is accepted, for example 128 by 64 when the
                // maximum is 128 by 64.
                if (value.Height < 0)
                {
                    throw new ArgumentOutOfRangeException("Bitmap", "Height value must be greater than 0.");
                }
                else if (value.Width < 0)
                {
                    throw new ArgumentOutOfRangeException("Bitmap", "Width value must be greater than 0.");
                }
                else if (value.Height > MaxBitmapSize.Height)
                {
                    throw new ArgumentOutOfRangeException("Bitmap", String.Format("Height value must not be greater than {0}.", MaxBitmapSize.Height));
                }
                else if (value.Width > MaxBitmapSize.Width)
                {
                    throw new ArgumentOutOfRangeException("Bitmap", String.Format("Width value must not be greater than {0}.", MaxBitmapSize.Width));
                }
                else
                {
                    // Replacing the bitmap leaves Start unchanged.
                    _bitmap = value;
                }
            }
        }
    }
}
