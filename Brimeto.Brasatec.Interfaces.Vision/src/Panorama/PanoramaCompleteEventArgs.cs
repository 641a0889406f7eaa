/*
 * Carries a panorama's outcome as a success flag and an exception, both set only through the
 * constructor.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Panorama
{
    public class PanoramaCompleteEventArgs : EventArgs
    {
        public PanoramaCompleteEventArgs(bool success, BrasatecException exception)
        {
            Success = success;
            Exception = exception;
        }

        public bool Success { get; private set; }

        public BrasatecException Exception { get; private set; }
    }
}
