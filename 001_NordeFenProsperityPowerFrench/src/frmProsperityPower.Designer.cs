namespace NordeFen.ProsperityPower.French
{
    partial class frmProsperityPower
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProsperityPower));
            this.MessageDurationTimer = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuOpenMainScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.suspendMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.menuvisitOurSite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.chkStartUp = new System.Windows.Forms.CheckBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.grpFrequency = new System.Windows.Forms.GroupBox();
            this.lblMiliseconds = new System.Windows.Forms.Label();
            this.txtDisplayDuration = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.txtDisplayInterval = new System.Windows.Forms.TextBox();
            this.lblDisplaySecont = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.opacitySlider = new System.Windows.Forms.TrackBar();
            this.previewTimer = new System.Windows.Forms.Timer(this.components);
            this.MessageShowTimer = new System.Windows.Forms.Timer(this.components);
            this.messageFontDialog = new System.Windows.Forms.FontDialog();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.tvPrograms = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpContrast = new System.Windows.Forms.GroupBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.contextMenuStrip1.SuspendLayout();
            this.grpPreview.SuspendLayout();
            this.grpFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).BeginInit();
            this.grpContrast.SuspendLayout();
            this.SuspendLayout();
            // 
            // MessageDurationTimer
            // 
            this.MessageDurationTimer.Tick += new System.EventHandler(this.MessageDurationTimer_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "Prospérité Puissance";
            this.notifyIcon1.BalloonTipTitle = "Prospérité Puissance";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Prospérité Puissance";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenMainScreen,
            this.suspendMessages,
            this.resumeMessages,
            this.menuvisitOurSite,
            this.menuCancel,
            this.menuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(174, 136);
            // 
            // mnuOpenMainScreen
            // 
            this.mnuOpenMainScreen.Name = "mnuOpenMainScreen";
            this.mnuOpenMainScreen.Size = new System.Drawing.Size(173, 22);
            this.mnuOpenMainScreen.Text = "Open Main Screen";
            this.mnuOpenMainScreen.Click += new System.EventHandler(this.mnuOpenMainScreen_Click);
            // 
            // suspendMessages
            // 
            this.suspendMessages.Name = "suspendMessages";
            this.suspendMessages.Size = new System.Drawing.Size(173, 22);
            this.suspendMessages.Text = "Suspend Messages";
            this.suspendMessages.Click += new System.EventHandler(this.suspendMessages_Click);
            // 
            // resumeMessages
            // 
            this.resumeMessages.Name = "resumeMessages";
            this.resumeMessages.Size = new System.Drawing.Size(173, 22);
            this.resumeMessages.Text = "Resume Messages";
            this.resumeMessages.Click += new System.EventHandler(this.resumeMessages_Click);
            // 
            // menuvisitOurSite
            // 
            this.menuvisitOurSite.Name = "menuvisitOurSite";
            this.menuvisitOurSite.Size = new System.Drawing.Size(173, 22);
            this.menuvisitOurSite.Text = "Visit Our Site";
            this.menuvisitOurSite.Click += new System.EventHandler(this.menuvisitOurSite_Click);
            // 
            // menuCancel
            // 
            this.menuCancel.Name = "menuCancel";
            this.menuCancel.Size = new System.Drawing.Size(173, 22);
            this.menuCancel.Text = "Cancel";
            this.menuCancel.Click += new System.EventHandler(this.menuCancel_Click);
            // 
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(173, 22);
            this.menuExit.Text = "Exit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // chkStartUp
            // 
            this.chkStartUp.AutoSize = true;
            this.chkStartUp.Checked = true;
            this.chkStartUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStartUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkStartUp.Location = new System.Drawing.Point(126, 525);
            this.chkStartUp.Name = "chkStartUp";
            this.chkStartUp.Size = new System.Drawing.Size(273, 17);
            this.chkStartUp.TabIndex = 118;
            this.chkStartUp.Text = "Lancer automatiquement au démarrage de Windows";
            this.chkStartUp.UseVisualStyleBackColor = true;
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreview.Location = new System.Drawing.Point(165, 28);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(78, 13);
            this.lblPreview.TabIndex = 8;
            this.lblPreview.Text = "This is Preview";
            // 
            // grpPreview
            // 
            this.grpPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.grpPreview.Controls.Add(this.lblPreview);
            this.grpPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpPreview.Location = new System.Drawing.Point(126, 440);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(443, 64);
            this.grpPreview.TabIndex = 116;
            this.grpPreview.TabStop = false;
            // 
            // grpFrequency
            // 
            this.grpFrequency.Controls.Add(this.lblMiliseconds);
            this.grpFrequency.Controls.Add(this.txtDisplayDuration);
            this.grpFrequency.Controls.Add(this.label1);
            this.grpFrequency.Controls.Add(this.lblSeconds);
            this.grpFrequency.Controls.Add(this.txtDisplayInterval);
            this.grpFrequency.Controls.Add(this.lblDisplaySecont);
            this.grpFrequency.Location = new System.Drawing.Point(380, 144);
            this.grpFrequency.Name = "grpFrequency";
            this.grpFrequency.Size = new System.Drawing.Size(189, 77);
            this.grpFrequency.TabIndex = 109;
            this.grpFrequency.TabStop = false;
            this.grpFrequency.Text = "fréquence";
            // 
            // lblMiliseconds
            // 
            this.lblMiliseconds.AutoSize = true;
            this.lblMiliseconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMiliseconds.Location = new System.Drawing.Point(81, 35);
            this.lblMiliseconds.Name = "lblMiliseconds";
            this.lblMiliseconds.Size = new System.Drawing.Size(69, 13);
            this.lblMiliseconds.TabIndex = 5;
            this.lblMiliseconds.Text = "millisecondes";
            // 
            // txtDisplayDuration
            // 
            this.txtDisplayDuration.Location = new System.Drawing.Point(36, 32);
            this.txtDisplayDuration.MaxLength = 5;
            this.txtDisplayDuration.Name = "txtDisplayDuration";
            this.txtDisplayDuration.Size = new System.Drawing.Size(42, 20);
            this.txtDisplayDuration.TabIndex = 4;
            this.txtDisplayDuration.Text = "100";
            this.txtDisplayDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisplayDuration_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(8, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "pour";
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSeconds.Location = new System.Drawing.Point(109, 16);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(53, 13);
            this.lblSeconds.TabIndex = 2;
            this.lblSeconds.Text = "secondes";
            // 
            // txtDisplayInterval
            // 
            this.txtDisplayInterval.Location = new System.Drawing.Point(77, 13);
            this.txtDisplayInterval.MaxLength = 5;
            this.txtDisplayInterval.Name = "txtDisplayInterval";
            this.txtDisplayInterval.Size = new System.Drawing.Size(26, 20);
            this.txtDisplayInterval.TabIndex = 1;
            this.txtDisplayInterval.Text = "5";
            this.txtDisplayInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisplayInterval_KeyPress);
            // 
            // lblDisplaySecont
            // 
            this.lblDisplaySecont.AutoSize = true;
            this.lblDisplaySecont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDisplaySecont.Location = new System.Drawing.Point(8, 16);
            this.lblDisplaySecont.Name = "lblDisplaySecont";
            this.lblDisplaySecont.Size = new System.Drawing.Size(65, 13);
            this.lblDisplaySecont.TabIndex = 0;
            this.lblDisplaySecont.Text = "afficher tous";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMax.Location = new System.Drawing.Point(143, 31);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(26, 13);
            this.lblMax.TabIndex = 12;
            this.lblMax.Text = "max";
            // 
            // opacitySlider
            // 
            this.opacitySlider.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.opacitySlider.Location = new System.Drawing.Point(13, 47);
            this.opacitySlider.Maximum = 100;
            this.opacitySlider.Name = "opacitySlider";
            this.opacitySlider.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.opacitySlider.Size = new System.Drawing.Size(170, 45);
            this.opacitySlider.TabIndex = 7;
            this.opacitySlider.Value = 100;
            this.opacitySlider.Scroll += new System.EventHandler(this.opacitySlider_Scroll);
            // 
            // previewTimer
            // 
            this.previewTimer.Tick += new System.EventHandler(this.previewTimer_Tick);
            // 
            // MessageShowTimer
            // 
            this.MessageShowTimer.Tick += new System.EventHandler(this.MessageShowTimer_Tick);
            // 
            // messageFontDialog
            // 
            this.messageFontDialog.Color = System.Drawing.SystemColors.ControlText;
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOpacity.Location = new System.Drawing.Point(81, 31);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(35, 13);
            this.lblOpacity.TabIndex = 11;
            this.lblOpacity.Text = "label1";
            // 
            // tvPrograms
            // 
            this.tvPrograms.CheckBoxes = true;
            this.tvPrograms.Location = new System.Drawing.Point(15, 131);
            this.tvPrograms.Name = "tvPrograms";
            this.tvPrograms.Size = new System.Drawing.Size(349, 246);
            this.tvPrograms.TabIndex = 108;
            this.tvPrograms.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrograms_AfterSelect);
            this.tvPrograms.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPrograms_NodeMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(15, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(216, 13);
            this.label2.TabIndex = 107;
            this.label2.Text = "Sélectionner le programme subliminal";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(427, 99);
            this.label3.TabIndex = 105;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // grpContrast
            // 
            this.grpContrast.Controls.Add(this.lblMin);
            this.grpContrast.Controls.Add(this.lblOpacity);
            this.grpContrast.Controls.Add(this.lblMax);
            this.grpContrast.Controls.Add(this.opacitySlider);
            this.grpContrast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grpContrast.Location = new System.Drawing.Point(380, 249);
            this.grpContrast.Name = "grpContrast";
            this.grpContrast.Size = new System.Drawing.Size(189, 102);
            this.grpContrast.TabIndex = 110;
            this.grpContrast.TabStop = false;
            this.grpContrast.Text = "contraste";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMin.Location = new System.Drawing.Point(23, 31);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(23, 13);
            this.lblMin.TabIndex = 13;
            this.lblMin.Text = "min";
            // 
            // btnFont
            // 
            this.btnFont.FlatAppearance.BorderSize = 0;
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFont.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.FONT_button;
            this.btnFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFont.Location = new System.Drawing.Point(372, 390);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(123, 47);
            this.btnFont.TabIndex = 114;
            this.btnFont.Text = "fonte";
            this.btnFont.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.DELETE_button;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(249, 390);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(117, 47);
            this.btnDelete.TabIndex = 113;
            this.btnDelete.Text = "effacer";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.EDIT_button_;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEdit.Location = new System.Drawing.Point(126, 390);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(117, 47);
            this.btnEdit.TabIndex = 112;
            this.btnEdit.Text = "éditer";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnStart
            // 
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.OK;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStart.Location = new System.Drawing.Point(459, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(156, 86);
            this.btnStart.TabIndex = 106;
            this.btnStart.Text = "debut";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.HELP_button;
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(501, 390);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(117, 47);
            this.btnHelp.TabIndex = 115;
            this.btnHelp.Text = "aider";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.TEST_button;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPreview.Location = new System.Drawing.Point(10, 454);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 40);
            this.btnPreview.TabIndex = 117;
            this.btnPreview.Text = "test";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Image = global::NordeFen.ProsperityPower.French.Properties.Resources.NEW_button;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNew.Location = new System.Drawing.Point(10, 390);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 47);
            this.btnNew.TabIndex = 111;
            this.btnNew.Text = "nouveau";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // frmProsperityPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 553);
            this.Controls.Add(this.chkStartUp);
            this.Controls.Add(this.grpPreview);
            this.Controls.Add(this.grpFrequency);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.tvPrograms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpContrast);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProsperityPower";
            this.Text = "Bienvenue sur Prospérité Puissance";
            this.Load += new System.EventHandler(this.frmProsperityPower_Load);
            this.Resize += new System.EventHandler(this.frmProsperityPower_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.grpPreview.ResumeLayout(false);
            this.grpPreview.PerformLayout();
            this.grpFrequency.ResumeLayout(false);
            this.grpFrequency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).EndInit();
            this.grpContrast.ResumeLayout(false);
            this.grpContrast.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer MessageDurationTimer;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenMainScreen;
        private System.Windows.Forms.ToolStripMenuItem suspendMessages;
        private System.Windows.Forms.ToolStripMenuItem resumeMessages;
        private System.Windows.Forms.ToolStripMenuItem menuvisitOurSite;
        private System.Windows.Forms.ToolStripMenuItem menuCancel;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.CheckBox chkStartUp;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.GroupBox grpFrequency;
        private System.Windows.Forms.Label lblMiliseconds;
        private System.Windows.Forms.TextBox txtDisplayDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.TextBox txtDisplayInterval;
        private System.Windows.Forms.Label lblDisplaySecont;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.TrackBar opacitySlider;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Timer previewTimer;
        private System.Windows.Forms.Timer MessageShowTimer;
        private System.Windows.Forms.FontDialog messageFontDialog;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.TreeView tvPrograms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpContrast;
        private System.Windows.Forms.Label lblMin;
    }
}
