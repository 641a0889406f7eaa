using System.Drawing;
using System.Windows.Forms;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Components.Controls.Rtk
{
    /// <summary>
    /// Panel for the receiver's internal internet link: SIM PIN, access point name and the
    /// provider's user and password.
    /// </summary>
    internal class LinkParameterInternalInternetControl : LinkParameterControl
    {
        private Label labelPin;
        private TextBox textBoxPin;
        private Label labelApn;
        private TextBox textBoxApn;
        private Label labelUser;
        private TextBox textBoxUser;
        private Label labelPassword;
        private TextBox textBoxPassword;

        internal LinkParameterInternalInternetControl(IBrasatecRtkSurvey rtk)
            : base(rtk)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every read creates a new parameter from the survey and fills it from the fields.
        /// </summary>
        public override ILinkParameter LinkParameter
        {
            get
            {
                var linkParameter = (ILinkParameterInternalInternetSettings)Rtk.CreateLinkParameter(LinkParameterType.InternalInternet);
                linkParameter.Pin = textBoxPin.Text;
                linkParameter.APN = textBoxApn.Text;
                linkParameter.User = textBoxUser.Text;
                linkParameter.Password = textBoxPassword.Text;
                return linkParameter;
            }
            set
            {
                var settings = value as ILinkParameterInternalInternetSettings;
                if (settings != null)
                {
                    textBoxPin.Text = settings.Pin;
                    textBoxApn.Text = settings.APN;
                    textBoxUser.Text = settings.User;
                    textBoxPassword.Text = settings.Password;
                }
            }
        }

        private void InitializeComponent()
        {
            labelPin = new Label { Text = "PIN", AutoSize = true, Location = new Point(3, 6) };
            textBoxPin = new TextBox { Name = "textBoxPin", Location = new Point(75, 3), Size = new Size(142, 20), UseSystemPasswordChar = true };
            labelApn = new Label { Text = "APN", AutoSize = true, Location = new Point(3, 32) };
            textBoxApn = new TextBox { Name = "textBoxApn", Location = new Point(75, 29), Size = new Size(142, 20) };
            labelUser = new Label { Text = "User", AutoSize = true, Location = new Point(3, 58) };
            textBoxUser = new TextBox { Name = "textBoxUser", Location = new Point(75, 55), Size = new Size(142, 20) };
            labelPassword = new Label { Text = "Password", AutoSize = true, Location = new Point(3, 84) };
            textBoxPassword = new TextBox { Name = "textBoxPassword", Location = new Point(75, 81), Size = new Size(142, 20), UseSystemPasswordChar = true };
            SuspendLayout();
            Controls.AddRange(new Control[] { labelPin, textBoxPin, labelApn, textBoxApn, labelUser, textBoxUser, labelPassword, textBoxPassword });
            Name = "LinkParameterInternalInternetControl";
            Size = new Size(229, 108);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
