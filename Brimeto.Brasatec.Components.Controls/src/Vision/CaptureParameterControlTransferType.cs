using System.Windows.Forms;

using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;
using Brimeto.Brasatec.Interfaces.Vision.Image;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Class CaptureParameterControlTransferType.
    /// </summary>
    internal partial class CaptureParameterControlTransferType : CaptureParameterControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterControlTransferType" /> class.
        /// </summary>
        public CaptureParameterControlTransferType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called when [after parameter assigned].
        /// </summary>
        protected override void OnAfterParameterAssigned()
        {
            base.OnAfterParameterAssigned();
            // The cast throws InvalidCastException unless the assigned parameter implements
            // ICaptureParameterTransferType.
            ICaptureParameterTransferType parameter = (ICaptureParameterTransferType)CaptureParameter;
            // Cleared first so that assigning a parameter again does not list every type twice.
            comboBoxTransferType.Items.Clear();
            foreach (ImageTransferType type in parameter.ListAllImageTransferTypes())
            {
                comboBoxTransferType.Items.Add(type);
            }
            // This must follow the fill, because the selection is matched against the listed
            // items.
            comboBoxTransferType.SelectedItem = parameter.ImageTransferType;
        }

        /// <summary>
        /// Called when [before parameter returned].
        /// </summary>
        protected override void OnBeforeParameterReturned()
        {
            base.OnBeforeParameterReturned();
            ICaptureParameterTransferType parameter = (ICaptureParameterTransferType)CaptureParameter;
            // Writes back whatever the user picked. With nothing selected, the type is kept.
            if (comboBoxTransferType.SelectedItem != null)
                parameter.ImageTransferType = (ImageTransferType)comboBoxTransferType.SelectedItem;
        }
    }
}
