/*
 * Per-camera image settings whose defaults are set in the constructor. Only Brightness and
 * Sharpness check their range, and they throw when a value falls outside it; all other properties
 * accept any value.
 */
using System;
using Brimeto.Sally.CameraS;
using Brimeto.Types;

namespace Brimeto.Sally.Common.Vision
{
    //---------------------------------------------------------------------

    public class ImageCaptureParameter
    {
        //---------------------------------------------------------------------

        private TS16 _brightness;
        /// <summary>
        /// These backing fields exist so that the Brightness and Sharpness setters can validate a
        /// value before storing it.
        /// </summary>
        private TU16 _sharpness;

        //---------------------------------------------------------------------

        /// <summary>
        /// Initializes a new instance of the <see cref="ImageCaptureParameter"/> class.
        /// </summary>
        public ImageCaptureParameter(CameraId id)
        {
            // The constructor writes the backing fields directly and skips the setters' checks.
            // Its zero defaults lie inside both allowed ranges.
            Id = id;
            _brightness = 0;
            _sharpness = 0;
            Gain = 100;
            Exposure = 0.01f;
            AutoExposure = true;
            WhiteBalanceType = WhiteBalanceType.Daylight;
            // A fresh WhiteBalance object is created for each instance, so two instances never
            // share channel values through this default.
            WhiteBalance = new WhiteBalance();
            WhiteBalance.Red = 1;
            WhiteBalance.Green = 1;
            WhiteBalance.Blue = 1;
        }

        //---------------------------------------------------------------------

        public TD32 Exposure { get; set; }

        //---------------------------------------------------------------------

        public bool AutoExposure { get; set; }

        //---------------------------------------------------------------------

        public WhiteBalance WhiteBalance { get; set; }

        //---------------------------------------------------------------------

        public TU32 Gain { get; set; }

        //---------------------------------------------------------------------

        public CameraId Id { get; set; }

        //---------------------------------------------------------------------

        /// <summary>
        /// Brightness in the range [-10; 10]
        /// </summary>
        public TS16 Brightness
        {
            get { return _brightness; }

            set 
            {
                // The value is compared as a short, so both bounds are inclusive. For example, -10
                // and 10 are stored, while 11 throws and the field keeps its previous value.
                if ((short)value < -10 || (short)value > 10)
                {
                    throw new ArgumentOutOfRangeException("value", "Brightness must be between -10 and 10");
                }

                _brightness = value; 
            }
        }

        //---------------------------------------------------------------------

        /// <summary>
        /// Sharpness in the range [0; 5]
        /// </summary>
        public TU16 Sharpness
        {
            get { return _sharpness; }

            set 
            {
                // Because the value is compared as an unsigned short, the lower bound can never be
                // crossed, so only values above 5 are rejected. For example, 5 is stored and 6
                // throws.
                if ((ushort)value < 0 || (ushort)value > 5)
                {
                    throw new ArgumentOutOfRangeException("value", "Sharpness must be between 0 and 5");
                }

                _sharpness = value; 
            }
        }

        //---------------------------------------------------------------------

        public WhiteBalanceType WhiteBalanceType { get; set; }
    }

    //---------------------------------------------------------------------
}
