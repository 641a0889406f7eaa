using System.Windows.Forms;

using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Class DownloadParameterTransferType.
    /// </summary>
    internal partial class DownloadParameterTransferType : DownloadParameterControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadParameterTransferType" /> class.
        /// </summary>
        public DownloadParameterTransferType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [after parameter assigned].
        /// </summary>
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            // The download parameter must also implement the capture interface
            // ICaptureParameterTransferType, or this cast throws InvalidCastException.
            ICaptureParameterTransferType parameter = (ICaptureParameterTransferType)DownloadParameter;
            // Cleared first so that a repeated Init does not list every type twice.
            comboBoxTransferType.Items.Clear();
            foreach (ImageTransferType type in parameter.ListAllImageTransferTypes())
            {
                comboBoxTransferType.Items.Add(type);
            }
            // Set after the fill, because the selection is matched against the listed items.
            comboBoxTransferType.SelectedItem = parameter.ImageTransferType;

        }

        /// <summary>
        /// Called when [before parameter returned].
        /// </summary>
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            ICaptureParameterTransferType parameter = (ICaptureParameterTransferType)DownloadParameter;
            // With nothing selected, the type is kept.
            if (comboBoxTransferType.SelectedItem != null)
                parameter.ImageTransferType = (ImageTransferType)comboBoxTransferType.SelectedItem;
        }
    }
}
