namespace NordeFen.ProsperityPower.Portuguese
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
            this.btnFont = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnPreview = new System.Windows.Forms.Button();
            this.menuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuvisitOurSite = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.suspendMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.chkStartUp = new System.Windows.Forms.CheckBox();
            this.mnuOpenMainScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MessageDurationTimer = new System.Windows.Forms.Timer(this.components);
            this.lblMin = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.opacitySlider = new System.Windows.Forms.TrackBar();
            this.grpFrequency = new System.Windows.Forms.GroupBox();
            this.lblMiliseconds = new System.Windows.Forms.Label();
            this.txtDisplayDuration = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.txtDisplayInterval = new System.Windows.Forms.TextBox();
            this.lblDisplaySecont = new System.Windows.Forms.Label();
            this.tvPrograms = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpContrast = new System.Windows.Forms.GroupBox();
            this.messageFontDialog = new System.Windows.Forms.FontDialog();
            this.MessageShowTimer = new System.Windows.Forms.Timer(this.components);
            this.previewTimer = new System.Windows.Forms.Timer(this.components);
            this.grpPreview.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).BeginInit();
            this.grpFrequency.SuspendLayout();
            this.grpContrast.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnFont
            // 
            resources.ApplyResources(this.btnFont, "btnFont");
            this.btnFont.FlatAppearance.BorderSize = 0;
            this.btnFont.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.FONT_button;
            this.btnFont.Name = "btnFont";
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnDelete
            // 
            resources.ApplyResources(this.btnDelete, "btnDelete");
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.DELETE_button;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.EDIT_button_;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnStart
            // 
            resources.ApplyResources(this.btnStart, "btnStart");
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.OK;
            this.btnStart.Name = "btnStart";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.HELP_button;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnNew
            // 
            resources.ApplyResources(this.btnNew, "btnNew");
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.NEW_button;
            this.btnNew.Name = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPreview
            // 
            resources.ApplyResources(this.btnPreview, "btnPreview");
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.Image = global::NordeFen.ProsperityPower.Portuguese.Properties.Resources.TEST_button;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // menuCancel
            // 
            resources.ApplyResources(this.menuCancel, "menuCancel");
            this.menuCancel.Name = "menuCancel";
            this.menuCancel.Click += new System.EventHandler(this.menuCancel_Click);
            // 
            // menuvisitOurSite
            // 
            resources.ApplyResources(this.menuvisitOurSite, "menuvisitOurSite");
            this.menuvisitOurSite.Name = "menuvisitOurSite";
            this.menuvisitOurSite.Click += new System.EventHandler(this.menuvisitOurSite_Click);
            // 
            // resumeMessages
            // 
            resources.ApplyResources(this.resumeMessages, "resumeMessages");
            this.resumeMessages.Name = "resumeMessages";
            this.resumeMessages.Click += new System.EventHandler(this.resumeMessages_Click);
            // 
            // suspendMessages
            // 
            resources.ApplyResources(this.suspendMessages, "suspendMessages");
            this.suspendMessages.Name = "suspendMessages";
            this.suspendMessages.Click += new System.EventHandler(this.suspendMessages_Click);
            // 
            // grpPreview
            // 
            resources.ApplyResources(this.grpPreview, "grpPreview");
            this.grpPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.grpPreview.Controls.Add(this.lblPreview);
            this.grpPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.TabStop = false;
            // 
            // lblPreview
            // 
            resources.ApplyResources(this.lblPreview, "lblPreview");
            this.lblPreview.Name = "lblPreview";
            // 
            // chkStartUp
            // 
            resources.ApplyResources(this.chkStartUp, "chkStartUp");
            this.chkStartUp.Checked = true;
            this.chkStartUp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStartUp.Name = "chkStartUp";
            this.chkStartUp.UseVisualStyleBackColor = true;
            // 
            // mnuOpenMainScreen
            // 
            resources.ApplyResources(this.mnuOpenMainScreen, "mnuOpenMainScreen");
            this.mnuOpenMainScreen.Name = "mnuOpenMainScreen";
            this.mnuOpenMainScreen.Click += new System.EventHandler(this.mnuOpenMainScreen_Click);
            // 
            // menuExit
            // 
            resources.ApplyResources(this.menuExit, "menuExit");
            this.menuExit.Name = "menuExit";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // notifyIcon1
            // 
            resources.ApplyResources(this.notifyIcon1, "notifyIcon1");
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenMainScreen,
            this.suspendMessages,
            this.resumeMessages,
            this.menuvisitOurSite,
            this.menuCancel,
            this.menuExit});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // MessageDurationTimer
            // 
            this.MessageDurationTimer.Tick += new System.EventHandler(this.MessageDurationTimer_Tick);
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // lblOpacity
            // 
            resources.ApplyResources(this.lblOpacity, "lblOpacity");
            this.lblOpacity.Name = "lblOpacity";
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // opacitySlider
            // 
            resources.ApplyResources(this.opacitySlider, "opacitySlider");
            this.opacitySlider.Maximum = 100;
            this.opacitySlider.Name = "opacitySlider";
            this.opacitySlider.Value = 100;
            this.opacitySlider.Scroll += new System.EventHandler(this.opacitySlider_Scroll);
            // 
            // grpFrequency
            // 
            resources.ApplyResources(this.grpFrequency, "grpFrequency");
            this.grpFrequency.Controls.Add(this.lblMiliseconds);
            this.grpFrequency.Controls.Add(this.txtDisplayDuration);
            this.grpFrequency.Controls.Add(this.label1);
            this.grpFrequency.Controls.Add(this.lblSeconds);
            this.grpFrequency.Controls.Add(this.txtDisplayInterval);
            this.grpFrequency.Controls.Add(this.lblDisplaySecont);
            this.grpFrequency.Name = "grpFrequency";
            this.grpFrequency.TabStop = false;
            // 
            // lblMiliseconds
            // 
            resources.ApplyResources(this.lblMiliseconds, "lblMiliseconds");
            this.lblMiliseconds.Name = "lblMiliseconds";
            // 
            // txtDisplayDuration
            // 
            resources.ApplyResources(this.txtDisplayDuration, "txtDisplayDuration");
            this.txtDisplayDuration.Name = "txtDisplayDuration";
            this.txtDisplayDuration.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisplayDuration_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblSeconds
            // 
            resources.ApplyResources(this.lblSeconds, "lblSeconds");
            this.lblSeconds.Name = "lblSeconds";
            // 
            // txtDisplayInterval
            // 
            resources.ApplyResources(this.txtDisplayInterval, "txtDisplayInterval");
            this.txtDisplayInterval.Name = "txtDisplayInterval";
            this.txtDisplayInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDisplayInterval_KeyPress);
            // 
            // lblDisplaySecont
            // 
            resources.ApplyResources(this.lblDisplaySecont, "lblDisplaySecont");
            this.lblDisplaySecont.Name = "lblDisplaySecont";
            // 
            // tvPrograms
            // 
            resources.ApplyResources(this.tvPrograms, "tvPrograms");
            this.tvPrograms.CheckBoxes = true;
            this.tvPrograms.Name = "tvPrograms";
            this.tvPrograms.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrograms_AfterSelect);
            this.tvPrograms.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPrograms_NodeMouseClick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // grpContrast
            // 
            resources.ApplyResources(this.grpContrast, "grpContrast");
            this.grpContrast.Controls.Add(this.lblMin);
            this.grpContrast.Controls.Add(this.lblOpacity);
            this.grpContrast.Controls.Add(this.lblMax);
            this.grpContrast.Controls.Add(this.opacitySlider);
            this.grpContrast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.grpContrast.Name = "grpContrast";
            this.grpContrast.TabStop = false;
            // 
            // messageFontDialog
            // 
            this.messageFontDialog.Color = System.Drawing.SystemColors.ControlText;
            // 
            // MessageShowTimer
            // 
            this.MessageShowTimer.Tick += new System.EventHandler(this.MessageShowTimer_Tick);
            // 
            // previewTimer
            // 
            this.previewTimer.Tick += new System.EventHandler(this.previewTimer_Tick);
            // 
            // frmProsperityPower
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.grpPreview);
            this.Controls.Add(this.chkStartUp);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.grpFrequency);
            this.Controls.Add(this.tvPrograms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpContrast);
            this.Name = "frmProsperityPower";
            this.Load += new System.EventHandler(this.frmProsperityPower_Load);
            this.Resize += new System.EventHandler(this.frmProsperityPower_Resize);
            this.grpPreview.ResumeLayout(false);
            this.grpPreview.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).EndInit();
            this.grpFrequency.ResumeLayout(false);
            this.grpFrequency.PerformLayout();
            this.grpContrast.ResumeLayout(false);
            this.grpContrast.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ToolStripMenuItem menuCancel;
        private System.Windows.Forms.ToolStripMenuItem menuvisitOurSite;
        private System.Windows.Forms.ToolStripMenuItem resumeMessages;
        private System.Windows.Forms.ToolStripMenuItem suspendMessages;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.CheckBox chkStartUp;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenMainScreen;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Timer MessageDurationTimer;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.TrackBar opacitySlider;
        private System.Windows.Forms.GroupBox grpFrequency;
        private System.Windows.Forms.Label lblMiliseconds;
        private System.Windows.Forms.TextBox txtDisplayDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.TextBox txtDisplayInterval;
        private System.Windows.Forms.Label lblDisplaySecont;
        private System.Windows.Forms.TreeView tvPrograms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpContrast;
        private System.Windows.Forms.FontDialog messageFontDialog;
        private System.Windows.Forms.Timer MessageShowTimer;
        private System.Windows.Forms.Timer previewTimer;



    }
}
