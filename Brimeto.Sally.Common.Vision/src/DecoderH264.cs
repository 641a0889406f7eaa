using System;
using System.Runtime.InteropServices;
namespace Brimeto.Sally.Common.Vision
{
    /// <summary>
    /// Used to decode H264 frames.
    /// </summary>
    /// <remarks>
    /// Class containing the import functions for the decoder DLL.  
    /// It must maintain the same definition as the functions defined in the .h file.
    /// </remarks>
    public class DecoderH264
    {
        [DllImport("decoderDLL.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void decodeFrame(byte[] nextFrame, int size, ref int outSize, IntPtr ptr);
        [DllImport("decoderDLL.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void closeDecoder();
        [DllImport("decoderDLL.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern int initDecoder();

        /// <summary>
        /// Returns -1 when the call into the native library throws, so a failed load reads the same
        /// as a failed start.
        /// </summary>
        public int InitDecoder()
        {
            try
            {
                return initDecoder();
            }
            catch
            {
                return -1;
            }
        }

        public void CloseDecoder()
        {
            closeDecoder();
        }

        /// <summary>
        /// The size and the number of bytes written come back through bytesRead; ptr must point to
        /// a buffer the caller owns.
        /// </summary>
        public void DecodeFrame(byte[] nextFrame, int size, ref int bytesRead, IntPtr ptr)
        {
            // Any exception here is discarded, so bytesRead keeps its prior value on failure.
            try
            {
                decodeFrame(nextFrame, size, ref bytesRead, ptr);
            }
            catch { }
        }
    }
}
