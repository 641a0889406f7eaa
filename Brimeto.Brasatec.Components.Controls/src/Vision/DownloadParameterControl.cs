using System.Windows.Forms;

using Brimeto.Brasatec.Interfaces.Vision;
using Brimeto.Brasatec.Interfaces.Vision.Download;

namespace Brimeto.Brasatec.Components.Controls.Vision
{
    /// <summary>
    /// Class DownloadParameterControl.
    /// </summary>
    public partial class DownloadParameterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DownloadParameterControl" /> class.
        /// </summary>
        protected DownloadParameterControl()
        {
            InitializeComponent();
 
        }
        

        /// <summary>
        /// Gets the download parameter.
        /// </summary>
        /// <value>The download parameter.</value>
        protected IDownloadParameter DownloadParameter
        {
            // Only Init sets this, so it stays null until one of the Init overloads has run.
            get;
            private set;
        }
        /// <summary>
        /// Initializes the download parameter type.
        /// </summary>
        /// <param name="downloadParameter">The download parameter.</param>
        public void Init(IDownloadParameter downloadParameter)
        {
            // A parameter supplied by the caller counts as already in use.
            checkBoxInUse.Checked = true;
            // Assign before calling the hook, because the overrides cast and read this property.
            this.DownloadParameter = downloadParameter;
            OnAfterParameterAssigned();
        }
     
        /// <summary>
        /// Initializes the specified type.
        /// </summary>
        /// <param name="type">The type.</param>
        public void Init(DownloadParameterType type, IBrasatecVisionDownloadBeta camera)
        {
            // A freshly created parameter stays off until the user ticks the box.
            checkBoxInUse.Checked = false;
            DownloadParameter = camera.CreateImageDownloadParameter(type);
            OnAfterParameterAssigned();
        }
        /// <summary>
        /// Gets the download parameter.
        /// </summary>
        /// <returns>IDownloadParameter.</returns>
        public IDownloadParameter GetDownloadParameter()
        {
            // The hook runs before the check. The parameter object is updated from the UI even
            // when null is returned.
            OnBeforeParameterReturned();
            if (!checkBoxInUse.Checked)
            {
                // Null tells the caller the option is switched off.
                return null;
            }
            return DownloadParameter;
        }
        /// <summary>
        /// Called when [after parameter assigned].
        /// </summary>
        protected virtual void OnAfterParameterAssigned()
        { 
        }
        /// <summary>
        /// Called when [before parameter returned].
        /// </summary>
        protected virtual void OnBeforeParameterReturned()
        {
        }

    }
}
