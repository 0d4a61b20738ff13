/*
 * Hosts a borderless, topmost popup form that holds one SmartSenseList and relays that list's
 * SmartSenseOpening event as its own SmartSenseListRequested event. The list is created in the
 * constructor before the designer code runs. Back color, fore color and font changes on the form
 * are forwarded to the list, so it always looks like its host. Text boxes are attached through
 * RegisterSmartSenseControl, which hands them straight to the list.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing;

namespace Ixrilia.Windows.Controls
{
    public class SmartSense : Form
    {
        #region event SmartSenseListRequested
        public event EventHandler<SmartSenseEventArgs> SmartSenseListRequested;
        #endregion
        #region variable(s)
        private SmartSenseList _smartSenseList = null;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region "constructor"
        /// <summary>
        /// The list is created first because InitializeComponent assigns Font, which runs
        /// OnFontChanged, and that override writes to _smartSenseList; with the order swapped it
        /// would still be null there.
        /// </summary>
        public SmartSense()
        {
            InitSmartSenseListBinding();
            InitializeComponent();
            // The popup settings are applied after the designer code so they override anything
            // InitializeComponent sets on the form.
            InitSmartSenseUI();
        }

        /// <summary>
        /// Forwarding keeps the hosted list's colors in step with the form whenever the form's
        /// color is set.
        /// </summary>
        protected override void OnBackColorChanged(EventArgs e)
        {
       	    base.OnBackColorChanged(e);
       	    _smartSenseList.BackColor = this.BackColor;
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
       	    base.OnForeColorChanged(e);
       	    _smartSenseList.ForeColor = this.ForeColor;
        }

        protected override void OnFontChanged(EventArgs e)
        {
       	    base.OnFontChanged(e);
       	    _smartSenseList.Font = this.Font;
        }
        #endregion
        #region "property"
        public SmartSenseList SmartSenseList
        {
            get { return _smartSenseList; }
        }
        #endregion
        #region method(s)
        public void RegisterSmartSenseControl(TextBoxBase textboxControl)
        {
            _smartSenseList.RegisterSmartSenseControl(textboxControl);
        }
        #endregion
        #region private_method(s)
        private void InitSmartSenseListBinding()
        {
            _smartSenseList = new SmartSenseList(this);
            _smartSenseList.SmartSenseOpening += new EventHandler<SmartSenseEventArgs>(SmartSenseList_SmartSenseOpening);
            this.Controls.Add(_smartSenseList);
        }
        #endregion

        #region event_handler(s)
        /// <summary>
        /// Runs when the hosted list is about to open and passes the same event arguments on to
        /// subscribers.
        /// </summary>
        private void SmartSenseList_SmartSenseOpening(object sender, SmartSenseEventArgs e)
        {
            OnSmartSenseListRequested(e);
        }
        #endregion
        #region private_method(s)
        private void InitSmartSenseUI()
        {
            // Manual start position leaves placement to whoever shows the popup; the form stays on
            // top, out of the taskbar and without a border.
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.ShowInTaskbar = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.AutoSize = false;
            this.ResizeRedraw = true;
        }
        #endregion
        
        /// <summary>
        /// The sender passed to handlers is the hosted list, not this form, so handlers can fill
        /// its Items directly.
        /// </summary>
        private void OnSmartSenseListRequested(SmartSenseEventArgs e)
        {
            if (SmartSenseListRequested != null)
                SmartSenseListRequested(_smartSenseList, e);
        }

        /// <summary>
        /// 사용되고 있는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스가 삭제되어야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "SmartSense";
            this.Text = "SmartSense";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
