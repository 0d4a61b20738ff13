using System;
using System.Windows.Forms;

namespace Ixrilia.Imaging.UI
{
    /// <summary>
    /// Small window with a progress bar that stays over its owner while a batch runs, and hides
    /// when Maximum steps are done, so the same one serves every batch.
    /// </summary>
    public class ProgressIndicator : Form
    {
        private ProgressBar _progressBar;
        private readonly object _progressLock = new object();
        private int _maximum = 0;
        private int _done = 0;

        public ProgressIndicator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Steps in the running batch. Steps counted before it is set still count.
        /// </summary>
        public int Maximum
        {
            get
            {
                return this._maximum;
            }
            set
            {
                lock (this._progressLock)
                {
                    this._maximum = value;
                }
                this._progressBar.Maximum = value;
            }
        }

        /// <summary>
        /// Shows the indicator over its owner; called on the UI thread.
        /// </summary>
        public void ShowProgress(IWin32Window owner)
        {
            this._progressBar.Value = 0;
            this.Show(owner);
            this.UpdateProgress();
        }

        /// <summary>
        /// Counts steps from any thread. Before the window exists the count is only kept, and
        /// ShowProgress shows it.
        /// </summary>
        public void Increment(int step)
        {
            bool windowExists;
            lock (this._progressLock)
            {
                this._done += step;
                windowExists = this.IsHandleCreated;
            }

            if (windowExists)
                this.BeginInvoke((MethodInvoker)(() => this.UpdateProgress()));
        }

        /// <summary>
        /// Runs on the UI thread. When the batch is done the count starts again and the window
        /// hides.
        /// </summary>
        private void UpdateProgress()
        {
            lock (this._progressLock)
            {
                this._progressBar.Value = Math.Min(this._done, this._progressBar.Maximum);
                if (this._maximum < 1 || this._done < this._maximum)
                    return;

                this._done = 0;
                this._maximum = 0;
            }
            this.Hide();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this._progressBar = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // _progressBar
            // 
            this._progressBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this._progressBar.Name = "_progressBar";
            // 
            // ProgressIndicator
            // 
            this.ClientSize = new System.Drawing.Size(300, 24);
            this.ControlBox = false;
            this.Controls.Add(this._progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ProgressIndicator";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Applying...";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
