namespace Ixrilia.Imaging
{
    partial class PhotoManager
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoManager));
            this._imageInfoPanel = new System.Windows.Forms.Panel();
            this._fileRenameToTitle = new System.Windows.Forms.CheckBox();
            this._addWatermark = new System.Windows.Forms.CheckBox();
            this._copyrightTxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this._artistTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this._sizeLbl = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this._dimensionLbl = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this._cameraModelLbl = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this._focalLengthLbl = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this._isoLbl = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this._shutterLbl = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this._apertureLbl = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this._toLbl = new System.Windows.Forms.Label();
            this._photoToDateTime = new System.Windows.Forms.DateTimePicker();
            this._photoDateTime = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this._userCommentsTxt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this._titleTxt = new System.Windows.Forms.TextBox();
            this._imgTitle = new System.Windows.Forms.Label();
            this._thumbnailPicbox = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this._saveBtn = new System.Windows.Forms.ToolStripButton();
            this._mainSettingsBtn = new System.Windows.Forms.ToolStripButton();
            this._watermarkBtn = new System.Windows.Forms.ToolStripButton();
            this._toolStripHelpBtn = new System.Windows.Forms.ToolStripButton();
            this.rotateLeft = new System.Windows.Forms.ToolStripButton();
            this.rotateRight = new System.Windows.Forms.ToolStripButton();
            this._insertToLiveWriterBtn = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveApplyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.watermarkSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateClockwiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rotateCounterclockwiseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizonFixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.photometisHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this._imageInfoPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._thumbnailPicbox)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // _imageInfoPanel
            // 
            this._imageInfoPanel.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this._imageInfoPanel.Controls.Add(this._fileRenameToTitle);
            this._imageInfoPanel.Controls.Add(this._addWatermark);
            this._imageInfoPanel.Controls.Add(this._copyrightTxt);
            this._imageInfoPanel.Controls.Add(this.label10);
            this._imageInfoPanel.Controls.Add(this._artistTxt);
            this._imageInfoPanel.Controls.Add(this.label3);
            this._imageInfoPanel.Controls.Add(this._sizeLbl);
            this._imageInfoPanel.Controls.Add(this.label11);
            this._imageInfoPanel.Controls.Add(this._dimensionLbl);
            this._imageInfoPanel.Controls.Add(this.label8);
            this._imageInfoPanel.Controls.Add(this._cameraModelLbl);
            this._imageInfoPanel.Controls.Add(this.label6);
            this._imageInfoPanel.Controls.Add(this._focalLengthLbl);
            this._imageInfoPanel.Controls.Add(this.label5);
            this._imageInfoPanel.Controls.Add(this._isoLbl);
            this._imageInfoPanel.Controls.Add(this.label9);
            this._imageInfoPanel.Controls.Add(this._shutterLbl);
            this._imageInfoPanel.Controls.Add(this.label7);
            this._imageInfoPanel.Controls.Add(this._apertureLbl);
            this._imageInfoPanel.Controls.Add(this.label4);
            this._imageInfoPanel.Controls.Add(this._toLbl);
            this._imageInfoPanel.Controls.Add(this._photoToDateTime);
            this._imageInfoPanel.Controls.Add(this._photoDateTime);
            this._imageInfoPanel.Controls.Add(this.label2);
            this._imageInfoPanel.Controls.Add(this._userCommentsTxt);
            this._imageInfoPanel.Controls.Add(this.label1);
            this._imageInfoPanel.Controls.Add(this._titleTxt);
            this._imageInfoPanel.Controls.Add(this._imgTitle);
            this._imageInfoPanel.Controls.Add(this._thumbnailPicbox);
            this._imageInfoPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._imageInfoPanel.Location = new System.Drawing.Point(0, 367);
            this._imageInfoPanel.Name = "_imageInfoPanel";
            this._imageInfoPanel.Size = new System.Drawing.Size(841, 156);
            this._imageInfoPanel.TabIndex = 0;
            // 
            // _fileRenameToTitle
            // 
            this._fileRenameToTitle.AutoSize = true;
            this._fileRenameToTitle.Location = new System.Drawing.Point(620, 7);
            this._fileRenameToTitle.Name = "_fileRenameToTitle";
            this._fileRenameToTitle.Size = new System.Drawing.Size(176, 17);
            this._fileRenameToTitle.TabIndex = 6;
            this._fileRenameToTitle.Text = "File rename according to title";
            this._fileRenameToTitle.UseVisualStyleBackColor = true;
            // 
            // _addWatermark
            // 
            this._addWatermark.AutoSize = true;
            this._addWatermark.Checked = true;
            this._addWatermark.CheckState = System.Windows.Forms.CheckState.Checked;
            this._addWatermark.Location = new System.Drawing.Point(505, 73);
            this._addWatermark.Name = "_addWatermark";
            this._addWatermark.Size = new System.Drawing.Size(106, 17);
            this._addWatermark.TabIndex = 33;
            this._addWatermark.Text = "Add Watermark";
            this._addWatermark.UseVisualStyleBackColor = true;
            this._addWatermark.Visible = false;
            // 
            // _copyrightTxt
            // 
            this._copyrightTxt.Location = new System.Drawing.Point(217, 71);
            this._copyrightTxt.Multiline = true;
            this._copyrightTxt.Name = "_copyrightTxt";
            this._copyrightTxt.Size = new System.Drawing.Size(397, 21);
            this._copyrightTxt.TabIndex = 3;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.Location = new System.Drawing.Point(155, 75);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "Copyright";
            // 
            // _artistTxt
            // 
            this._artistTxt.Location = new System.Drawing.Point(217, 49);
            this._artistTxt.Multiline = true;
            this._artistTxt.Name = "_artistTxt";
            this._artistTxt.Size = new System.Drawing.Size(397, 21);
            this._artistTxt.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(179, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 29;
            this.label3.Text = "Artist";
            // 
            // _sizeLbl
            // 
            this._sizeLbl.AutoSize = true;
            this._sizeLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._sizeLbl.Location = new System.Drawing.Point(708, 113);
            this._sizeLbl.Name = "_sizeLbl";
            this._sizeLbl.Size = new System.Drawing.Size(26, 13);
            this._sizeLbl.TabIndex = 28;
            this._sizeLbl.Text = "N/A";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label11.Location = new System.Drawing.Point(678, 113);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(30, 13);
            this.label11.TabIndex = 27;
            this.label11.Text = "Size:";
            // 
            // _dimensionLbl
            // 
            this._dimensionLbl.AutoSize = true;
            this._dimensionLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._dimensionLbl.Location = new System.Drawing.Point(708, 98);
            this._dimensionLbl.Name = "_dimensionLbl";
            this._dimensionLbl.Size = new System.Drawing.Size(26, 13);
            this._dimensionLbl.TabIndex = 26;
            this._dimensionLbl.Text = "N/A";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label8.Location = new System.Drawing.Point(643, 98);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = "Dimension:";
            // 
            // _cameraModelLbl
            // 
            this._cameraModelLbl.AutoSize = true;
            this._cameraModelLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._cameraModelLbl.Location = new System.Drawing.Point(708, 84);
            this._cameraModelLbl.Name = "_cameraModelLbl";
            this._cameraModelLbl.Size = new System.Drawing.Size(26, 13);
            this._cameraModelLbl.TabIndex = 24;
            this._cameraModelLbl.Text = "N/A";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label6.Location = new System.Drawing.Point(624, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Camera Model:";
            // 
            // _focalLengthLbl
            // 
            this._focalLengthLbl.AutoSize = true;
            this._focalLengthLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._focalLengthLbl.Location = new System.Drawing.Point(708, 70);
            this._focalLengthLbl.Name = "_focalLengthLbl";
            this._focalLengthLbl.Size = new System.Drawing.Size(26, 13);
            this._focalLengthLbl.TabIndex = 22;
            this._focalLengthLbl.Text = "N/A";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label5.Location = new System.Drawing.Point(632, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Focal Length:";
            // 
            // _isoLbl
            // 
            this._isoLbl.AutoSize = true;
            this._isoLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._isoLbl.Location = new System.Drawing.Point(708, 57);
            this._isoLbl.Name = "_isoLbl";
            this._isoLbl.Size = new System.Drawing.Size(26, 13);
            this._isoLbl.TabIndex = 20;
            this._isoLbl.Text = "N/A";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label9.Location = new System.Drawing.Point(680, 57);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(28, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "ISO:";
            // 
            // _shutterLbl
            // 
            this._shutterLbl.AutoSize = true;
            this._shutterLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._shutterLbl.Location = new System.Drawing.Point(708, 42);
            this._shutterLbl.Name = "_shutterLbl";
            this._shutterLbl.Size = new System.Drawing.Size(26, 13);
            this._shutterLbl.TabIndex = 18;
            this._shutterLbl.Text = "N/A";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label7.Location = new System.Drawing.Point(626, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 17;
            this.label7.Text = "Shuttle Speed:";
            // 
            // _apertureLbl
            // 
            this._apertureLbl.AutoSize = true;
            this._apertureLbl.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._apertureLbl.Location = new System.Drawing.Point(708, 28);
            this._apertureLbl.Name = "_apertureLbl";
            this._apertureLbl.Size = new System.Drawing.Size(26, 13);
            this._apertureLbl.TabIndex = 16;
            this._apertureLbl.Text = "N/A";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label4.Location = new System.Drawing.Point(653, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Aperture:";
            // 
            // _toLbl
            // 
            this._toLbl.AutoSize = true;
            this._toLbl.Location = new System.Drawing.Point(410, 98);
            this._toLbl.Name = "_toLbl";
            this._toLbl.Size = new System.Drawing.Size(15, 13);
            this._toLbl.TabIndex = 14;
            this._toLbl.Text = "--";
            // 
            // _photoToDateTime
            // 
            this._photoToDateTime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._photoToDateTime.CustomFormat = "hh:mm:ss tt on dd/MM/yyyy";
            this._photoToDateTime.Enabled = false;
            this._photoToDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._photoToDateTime.Location = new System.Drawing.Point(426, 93);
            this._photoToDateTime.Name = "_photoToDateTime";
            this._photoToDateTime.Size = new System.Drawing.Size(188, 22);
            this._photoToDateTime.TabIndex = 5;
            // 
            // _photoDateTime
            // 
            this._photoDateTime.CalendarFont = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._photoDateTime.CustomFormat = "hh:mm:ss tt on dd/MM/yyyy";
            this._photoDateTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this._photoDateTime.Location = new System.Drawing.Point(217, 93);
            this._photoDateTime.Name = "_photoDateTime";
            this._photoDateTime.Size = new System.Drawing.Size(188, 22);
            this._photoDateTime.TabIndex = 4;
            this._photoDateTime.KeyUp += new System.Windows.Forms.KeyEventHandler(this.PhotoDateTime_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(149, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Date Taken";
            // 
            // _userCommentsTxt
            // 
            this._userCommentsTxt.Location = new System.Drawing.Point(217, 27);
            this._userCommentsTxt.Multiline = true;
            this._userCommentsTxt.Name = "_userCommentsTxt";
            this._userCommentsTxt.Size = new System.Drawing.Size(397, 21);
            this._userCommentsTxt.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(126, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "User Comments";
            // 
            // _titleTxt
            // 
            this._titleTxt.Location = new System.Drawing.Point(217, 4);
            this._titleTxt.Name = "_titleTxt";
            this._titleTxt.Size = new System.Drawing.Size(397, 22);
            this._titleTxt.TabIndex = 0;
            // 
            // _imgTitle
            // 
            this._imgTitle.AutoSize = true;
            this._imgTitle.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this._imgTitle.Location = new System.Drawing.Point(185, 9);
            this._imgTitle.Name = "_imgTitle";
            this._imgTitle.Size = new System.Drawing.Size(28, 13);
            this._imgTitle.TabIndex = 0;
            this._imgTitle.Text = "Title";
            // 
            // _thumbnailPicbox
            // 
            this._thumbnailPicbox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this._thumbnailPicbox.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this._thumbnailPicbox.Location = new System.Drawing.Point(3, 4);
            this._thumbnailPicbox.Name = "_thumbnailPicbox";
            this._thumbnailPicbox.Size = new System.Drawing.Size(120, 150);
            this._thumbnailPicbox.TabIndex = 0;
            this._thumbnailPicbox.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._saveBtn,
            this._mainSettingsBtn,
            this._watermarkBtn,
            this._toolStripHelpBtn,
            this.rotateLeft,
            this.rotateRight,
            this._insertToLiveWriterBtn});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(841, 40);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // _saveBtn
            // 
            this._saveBtn.AutoSize = false;
            this._saveBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._saveBtn.Image = ((System.Drawing.Image)(resources.GetObject("_saveBtn.Image")));
            this._saveBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._saveBtn.Name = "_saveBtn";
            this._saveBtn.Size = new System.Drawing.Size(32, 32);
            this._saveBtn.Text = "Apply";
            this._saveBtn.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // _mainSettingsBtn
            // 
            this._mainSettingsBtn.AutoSize = false;
            this._mainSettingsBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._mainSettingsBtn.Image = ((System.Drawing.Image)(resources.GetObject("_mainSettingsBtn.Image")));
            this._mainSettingsBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._mainSettingsBtn.Name = "_mainSettingsBtn";
            this._mainSettingsBtn.Size = new System.Drawing.Size(32, 32);
            this._mainSettingsBtn.Text = "Settings";
            this._mainSettingsBtn.Visible = false;
            // 
            // _watermarkBtn
            // 
            this._watermarkBtn.AutoSize = false;
            this._watermarkBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._watermarkBtn.Image = ((System.Drawing.Image)(resources.GetObject("_watermarkBtn.Image")));
            this._watermarkBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._watermarkBtn.Name = "_watermarkBtn";
            this._watermarkBtn.Size = new System.Drawing.Size(32, 32);
            this._watermarkBtn.Text = "Watermark";
            this._watermarkBtn.Click += new System.EventHandler(this.WatermarkBtn_Click);
            // 
            // _toolStripHelpBtn
            // 
            this._toolStripHelpBtn.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this._toolStripHelpBtn.AutoSize = false;
            this._toolStripHelpBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._toolStripHelpBtn.Image = ((System.Drawing.Image)(resources.GetObject("_toolStripHelpBtn.Image")));
            this._toolStripHelpBtn.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this._toolStripHelpBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._toolStripHelpBtn.Name = "_toolStripHelpBtn";
            this._toolStripHelpBtn.Size = new System.Drawing.Size(32, 32);
            this._toolStripHelpBtn.Text = "Help";
            this._toolStripHelpBtn.Click += new System.EventHandler(this._toolStripHelpBtn_Click);
            // 
            // rotateLeft
            // 
            this.rotateLeft.AutoSize = false;
            this.rotateLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rotateLeft.Image = ((System.Drawing.Image)(resources.GetObject("rotateLeft.Image")));
            this.rotateLeft.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rotateLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rotateLeft.Name = "rotateLeft";
            this.rotateLeft.Size = new System.Drawing.Size(32, 32);
            this.rotateLeft.Text = "Rotate Left";
            this.rotateLeft.Click += new System.EventHandler(this.rotateLeft_Click);
            // 
            // rotateRight
            // 
            this.rotateRight.AutoSize = false;
            this.rotateRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.rotateRight.Image = ((System.Drawing.Image)(resources.GetObject("rotateRight.Image")));
            this.rotateRight.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.rotateRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.rotateRight.Name = "rotateRight";
            this.rotateRight.Size = new System.Drawing.Size(32, 32);
            this.rotateRight.Text = "Rotate Right";
            this.rotateRight.Click += new System.EventHandler(this.rotateRight_Click);
            // 
            // _insertToLiveWriterBtn
            // 
            this._insertToLiveWriterBtn.AutoSize = false;
            this._insertToLiveWriterBtn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this._insertToLiveWriterBtn.Image = ((System.Drawing.Image)(resources.GetObject("_insertToLiveWriterBtn.Image")));
            this._insertToLiveWriterBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this._insertToLiveWriterBtn.Name = "_insertToLiveWriterBtn";
            this._insertToLiveWriterBtn.Size = new System.Drawing.Size(32, 32);
            this._insertToLiveWriterBtn.Text = "Insert To Live Writer";
            this._insertToLiveWriterBtn.Click += new System.EventHandler(this.InsertToLiveWriterBtn_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(841, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveApplyToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // saveApplyToolStripMenuItem
            // 
            this.saveApplyToolStripMenuItem.Name = "saveApplyToolStripMenuItem";
            this.saveApplyToolStripMenuItem.Size = new System.Drawing.Size(145, 22);
            this.saveApplyToolStripMenuItem.Text = "&Save && Apply";
            this.saveApplyToolStripMenuItem.Click += new System.EventHandler(this.saveApplyToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.watermarkSettingsToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "&Setup";
            // 
            // watermarkSettingsToolStripMenuItem
            // 
            this.watermarkSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("watermarkSettingsToolStripMenuItem.Image")));
            this.watermarkSettingsToolStripMenuItem.Name = "watermarkSettingsToolStripMenuItem";
            this.watermarkSettingsToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.watermarkSettingsToolStripMenuItem.Text = "Watermark Settings";
            this.watermarkSettingsToolStripMenuItem.Click += new System.EventHandler(this.watermarkSettingsToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rotateClockwiseToolStripMenuItem,
            this.rotateCounterclockwiseToolStripMenuItem,
            this.horizonFixToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.toolsToolStripMenuItem.Text = "&Tools";
            // 
            // rotateClockwiseToolStripMenuItem
            // 
            this.rotateClockwiseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rotateClockwiseToolStripMenuItem.Image")));
            this.rotateClockwiseToolStripMenuItem.Name = "rotateClockwiseToolStripMenuItem";
            this.rotateClockwiseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.rotateClockwiseToolStripMenuItem.Text = "Rotate Clockwise";
            this.rotateClockwiseToolStripMenuItem.Click += new System.EventHandler(this.rotateClockwiseToolStripMenuItem_Click);
            // 
            // rotateCounterclockwiseToolStripMenuItem
            // 
            this.rotateCounterclockwiseToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("rotateCounterclockwiseToolStripMenuItem.Image")));
            this.rotateCounterclockwiseToolStripMenuItem.Name = "rotateCounterclockwiseToolStripMenuItem";
            this.rotateCounterclockwiseToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.rotateCounterclockwiseToolStripMenuItem.Text = "Rotate Counterclockwise";
            this.rotateCounterclockwiseToolStripMenuItem.Click += new System.EventHandler(this.rotateCounterclockwiseToolStripMenuItem_Click);
            // 
            // horizonFixToolStripMenuItem
            // 
            this.horizonFixToolStripMenuItem.Name = "horizonFixToolStripMenuItem";
            this.horizonFixToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.horizonFixToolStripMenuItem.Text = "&Horizon Fix";
            this.horizonFixToolStripMenuItem.Visible = false;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.photometisHelpToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.donateToolStripMenuItem,
            this.checkUpdatesToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);
            // 
            // photometisHelpToolStripMenuItem
            // 
            this.photometisHelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("photometisHelpToolStripMenuItem.Image")));
            this.photometisHelpToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.photometisHelpToolStripMenuItem.Name = "photometisHelpToolStripMenuItem";
            this.photometisHelpToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.photometisHelpToolStripMenuItem.Text = "Photometis &Help";
            this.photometisHelpToolStripMenuItem.Click += new System.EventHandler(this.PhotometisHelpToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("registerToolStripMenuItem.Image")));
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.registerToolStripMenuItem.Text = "&Register";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.RegisterToolStripMenuItem_Click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.donateToolStripMenuItem.Text = "&Donate!";
            this.donateToolStripMenuItem.Visible = false;
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.DonateToolStripMenuItem_Click);
            // 
            // checkUpdatesToolStripMenuItem
            // 
            this.checkUpdatesToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("checkUpdatesToolStripMenuItem.Image")));
            this.checkUpdatesToolStripMenuItem.Name = "checkUpdatesToolStripMenuItem";
            this.checkUpdatesToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.checkUpdatesToolStripMenuItem.Text = "Check Updates";
            this.checkUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkUpdatesToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.aboutToolStripMenuItem.Text = "&About Photometis™";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // PhotoManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(841, 523);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this._imageInfoPanel);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(849, 326);
            this.Name = "PhotoManager";
            this.Text = "Photometis™ Photo Manager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this._imageInfoPanel.ResumeLayout(false);
            this._imageInfoPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._thumbnailPicbox)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel _imageInfoPanel;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label _imgTitle;
        private System.Windows.Forms.PictureBox _thumbnailPicbox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox _userCommentsTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _titleTxt;
        private System.Windows.Forms.DateTimePicker _photoDateTime;
        private System.Windows.Forms.DateTimePicker _photoToDateTime;
        private System.Windows.Forms.Label _toLbl;
        private System.Windows.Forms.Label _isoLbl;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label _shutterLbl;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label _apertureLbl;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label _focalLengthLbl;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label _cameraModelLbl;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton _saveBtn;
        private System.Windows.Forms.ToolStripButton _insertToLiveWriterBtn;
        private System.Windows.Forms.Label _sizeLbl;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label _dimensionLbl;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox _artistTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox _copyrightTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ToolStripButton _watermarkBtn;
        private System.Windows.Forms.CheckBox _addWatermark;
        private System.Windows.Forms.CheckBox _fileRenameToTitle;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveApplyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton _mainSettingsBtn;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem photometisHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem watermarkSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton _toolStripHelpBtn;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem horizonFixToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateClockwiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rotateCounterclockwiseToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton rotateLeft;
        private System.Windows.Forms.ToolStripButton rotateRight;
        private System.Windows.Forms.ToolStripMenuItem checkUpdatesToolStripMenuItem;
    }
}
