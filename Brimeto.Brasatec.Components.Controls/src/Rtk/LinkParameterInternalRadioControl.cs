using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for the receiver's internal radio: the channel it listens on.
    /// </summary>
    internal class LinkParameterInternalRadioControl : LinkParameterControl
    {
        private Label labelChannel;
        private NumericUpDown numericUpDownChannel;

        internal LinkParameterInternalRadioControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read creates a new parameter from the survey and fills it from the field.
        /// </summary>
        public override ILinkParameter LinkParameter
        {
            get
            {
                var linkParameter = (ILinkParameterInternalRadioSettings)Rtk.CreateLinkParameter(LinkParameterType.InternalRadio);
                linkParameter.ChannelId = (int)numericUpDownChannel.Value;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterInternalRadioSettings;
                if (settings != null)
                {
                    // NumericUpDown throws for a channel outside 0..9999.
                    numericUpDownChannel.Value = settings.ChannelId;
                }
            }
        }

        private void InitializeComponent()
        {
            labelChannel = new Label { Text = "Channel", AutoSize = true, Location = new Point(3, 6) };
            numericUpDownChannel = new NumericUpDown { Name = "numericUpDownChannel", Location = new Point(75, 3), Size = new Size(142, 20), Maximum = 9999 };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelChannel, numericUpDownChannel });
            Name = "LinkParameterInternalRadioControl";
            Size = new Size(229, 30);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
