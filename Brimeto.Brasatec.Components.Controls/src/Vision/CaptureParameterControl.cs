using Brimeto.Brasatec.Interfaces.Vision.Camera;
using Brimeto.Brasatec.Interfaces.Vision.CaptureParameter;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Base panel for one capture parameter: a check box that says whether the parameter is used,
    /// and the fields the subclass adds for its value.
    /// </summary>
    public partial class CaptureParameterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CaptureParameterControl" /> class.
        /// </summary>
        protected CaptureParameterControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets the capture parameter; null until one of the Init overloads has run.
        /// </summary>
        protected ICaptureParameter CaptureParameter
        {
            get;
            private set;
        }

        /// <summary>
        /// Shows an existing parameter, which counts as in use.
        /// </summary>
        public void Init(ICaptureParameter captureParameter)
        {
            checkBoxInUse.Checked = true;
            // Assign before calling the hook, because the overrides cast and read this property.
            CaptureParameter = captureParameter;
            OnAfterParameterAssigned();
        }

        /// <summary>
        /// Shows a parameter newly created by the camera; it stays off until the user ticks the
        /// box.
        /// </summary>
        public void Init(CaptureParameterType type, ICamera camera)
        {
            checkBoxInUse.Checked = false;
            CaptureParameter = camera.CreateCaptureParameter(type);
            OnAfterParameterAssigned();
        }

        /// <summary>
        /// Writes the fields into the parameter and returns it, or null when the box is not
        /// ticked.
        /// </summary>
        public ICaptureParameter GetCaptureParameter()
        {
            OnBeforeParameterReturned();
            if (!checkBoxInUse.Checked)
            {
                return null;
            }
            return CaptureParameter;
        }

        /// <summary>
        /// Called after a parameter was assigned; subclasses fill their fields from it.
        /// </summary>
        protected virtual void OnAfterParameterAssigned()
        {
        }

        /// <summary>
        /// Called before the parameter is returned; subclasses write their fields into it.
        /// </summary>
        protected virtual void OnBeforeParameterReturned()
        {
        }
    }
}
