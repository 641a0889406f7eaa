using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Base panel for an optional RTK feature. It keeps the feature it is given and hands it
    /// back.
    /// </summary>
    public class RtkFeatureControl : UserControl
    {
        public virtual IRtkFeature RtkFeature { get; set; }
    }
}
