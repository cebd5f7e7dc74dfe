using System;
using System.Windows.Forms;

namespace AdvancedHMICS
{
    public partial class Login : Form
    {
        public Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands the typed text on to SettingsForm, whose timer shows the register group for "2".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ControlID.TextData = txtPassword.Text;
            SettingsForm _settings = new SettingsForm();
            _settings.Show();
            this.Close();
        }
    }
}
