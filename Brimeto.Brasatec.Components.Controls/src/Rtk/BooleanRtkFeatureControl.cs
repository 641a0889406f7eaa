/*
 * Keeps a boolean on/off state for an RTK feature by following a CheckBox: Active takes the box's
 * current Checked value once, then each CheckStateChanged event updates it.
 */
using System;
using System.Windows.Forms;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    public class BooleanRtkFeatureControl : RtkFeatureControl
    {
        #region public methods
        internal void SetActivationCheckBox(CheckBox box)
        {
            // Copied first so Active is correct before any change event fires.
            Active = box.Checked;

            box.CheckStateChanged += BoxOnCheckStateChanged;
        }
        #endregion

        #region event handling
        private void BoxOnCheckStateChanged(object sender, EventArgs e)
        {
            Active = ((CheckBox) sender).Checked;
        }
        #endregion

        #region public properties
        public bool Active { get; private set; }
        #endregion
    }
}
