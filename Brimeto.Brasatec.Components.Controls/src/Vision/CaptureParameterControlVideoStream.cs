using System.Windows.Forms;
using System.IO;

using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Class CaptureParameterControlVideoStream.
    /// </summary>
    internal partial class CaptureParameterControlVideoStream : CaptureParameterControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterControlVideoStream" /> class.
        /// </summary>
        public CaptureParameterControlVideoStream()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [after parameter assigned].
        /// </summary>
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            ICaptureParameterVideoStream parameter = (ICaptureParameterVideoStream)CaptureParameter;
            // The encoding is only shown, read-only; this control never writes it back to the
            // parameter.
            textBoxEncoding.Text = string.Format("Encoding: {0}", parameter.Encoding);
        }

        /// <summary>
        /// Called when [before parameter returned].
        /// </summary>
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            ICaptureParameterVideoStream parameter = (ICaptureParameterVideoStream)CaptureParameter;
            // The delegates are handed over on every return. Each stream created afterwards goes
            // to a new temporary file.
            parameter.CreateStream = OnCreateStream;
            parameter.CloseStream = OnCloseStream;
        }

        /// <summary>
        /// Called when [close stream].
        /// </summary>
        /// <param name="stream">The stream.</param>
        private void OnCloseStream(Stream stream)
        {
            // A null stream is tolerated. Closing does not delete the temporary file.
            if (stream != null)
                stream.Close();
        }

        /// <summary>
        /// Called when [create stream].
        /// </summary>
        /// <returns>Stream.</returns>
        private Stream OnCreateStream()
        {
            // GetTempFileName already creates an empty, uniquely named file, and FileMode.Create
            // opens and truncates it. FileShare.Write lets other writers open the same file.
            return new FileStream(Path.GetTempFileName(), FileMode.Create, FileAccess.Write, FileShare.Write);
        }
    }
}
