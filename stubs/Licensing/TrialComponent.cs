// Stand-in for the outside trial and registration component, which can't be had here. It holds
// only the two members the program calls: no copy is ever registered, and every key is refused.
using System;
using System.Windows.Forms;

namespace Licensing
{
    public class TrialComponent
    {
        /// <summary>
        /// Whether this copy is registered: never, here.
        /// </summary>
        public bool CheckRegister()
        {
            return false;
        }

        /// <summary>
        /// Opens the registration dialog. The stand-in shows the same dialog whatever it is given.
        /// </summary>
        public void ShowDialog(bool trialExpired)
        {
            using (RegistrationDialog dialog = new RegistrationDialog())
            {
                dialog.ShowDialog();
            }
        }
    }

    /// <summary>
    /// Says that this copy is an unregistered trial and refuses every key typed into it.
    /// </summary>
    public class RegistrationDialog : Form
    {
        public TextBox KeyTxt = new TextBox();
        public Button RegisterBtn = new Button();
        public Label StatusLbl = new Label();

        public RegistrationDialog()
        {
            Label trialLbl = new Label();
            trialLbl.Text = "This copy is an unregistered trial. Enter a key to register it:";
            trialLbl.SetBounds(12, 12, 360, 20);
            this.KeyTxt.SetBounds(12, 36, 280, 20);
            this.RegisterBtn.Text = "&Register";
            this.RegisterBtn.SetBounds(298, 34, 75, 23);
            this.RegisterBtn.Click += new EventHandler(RegisterBtn_Click);
            this.StatusLbl.SetBounds(12, 64, 360, 20);
            this.Controls.AddRange(new Control[] { trialLbl, this.KeyTxt, this.RegisterBtn, this.StatusLbl });
            this.ClientSize = new System.Drawing.Size(385, 92);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Register";
        }

        private void RegisterBtn_Click(object sender, EventArgs e)
        {
            this.StatusLbl.Text = "The key \"" + this.KeyTxt.Text + "\" was refused.";
        }
    }
}
