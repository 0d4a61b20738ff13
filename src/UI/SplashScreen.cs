using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixrilia.Imaging.UI
{
    /// <summary>
    /// Borderless window centred on screen that shows the program's name while the main window
    /// loads.
    /// </summary>
    public class SplashScreen : Form
    {
        private Label _titleLbl;
        private Label _loadingLbl;

        /// <summary>
        /// Set once a close is asked for, so a splash shown after that closes at once.
        /// </summary>
        private volatile bool _closeRequested = false;

        public SplashScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A close that comes before the dialog is shown leaves no window to close, so it is kept
        /// and carried out when the dialog shows.
        /// </summary>
        public new void Close()
        {
            this._closeRequested = true;
            if (this.IsHandleCreated)
                base.Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (this._closeRequested)
                base.Close();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this._titleLbl = new System.Windows.Forms.Label();
            this._loadingLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _titleLbl
            // 
            this._titleLbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this._titleLbl.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._titleLbl.Name = "_titleLbl";
            this._titleLbl.Text = "Photometis";
            this._titleLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // _loadingLbl
            // 
            this._loadingLbl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._loadingLbl.Name = "_loadingLbl";
            this._loadingLbl.Size = new System.Drawing.Size(360, 30);
            this._loadingLbl.Text = "Loading...";
            this._loadingLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SplashScreen
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(360, 180);
            this.Controls.Add(this._titleLbl);
            this.Controls.Add(this._loadingLbl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SplashScreen";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Photometis";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
