/*
 * Lets the user pick message files, grouped in subfolders of a Files folder next to the
 * executable, then shows their lines one at a time in a floating window at random screen
 * positions. BindFiles builds a three-level checkable tree (root, folder, file) and restores the
 * font, opacity and timing from Setting.ini. Start reads every checked file into Common.Messages,
 * saves the settings, updates the Windows Run key and minimizes to the tray. From then on
 * MessageDurationTimer shows the next message every interval and MessageShowTimer hides it after
 * the duration. Most handlers read tvPrograms.Nodes[0], so BindFiles must have run first; Load
 * does this.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace NordeFen.ProsperityPower
{
    public partial class frmProsperityPower : Form
    {
        DateTime installDate = new DateTime(2014, 12, 23);
        /// <summary>
        /// Single message window created in Load and reused by every display tick, so handlers that
        /// touch it rely on Load having run.
        /// </summary>
        TestForm testform;
        DateTime finishDate;


        public frmProsperityPower()
        {
            InitializeComponent();
        }

        private void frmProsperityPower_Load(object sender, EventArgs e)
        {
            finishDate = installDate.AddDays(8);
            // Fills the tree and the setting controls before the opacity label is set below, so
            // the label shows the stored opacity rather than the designer default of 100.
            BindFiles();
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
            testform = new TestForm();
            lblPreview.Visible = false;
            tvPrograms.ExpandAll();

            // Registers cleanup so the tray icon is removed when the application exits.
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);

        }
        /// <summary>
        /// Acts on the node's Checked state when the handler runs: checking cascades to every
        /// descendant, and unchecking cascades down and clears the parent. A parent is checked only
        /// when all its children are checked. Setting Parent.Checked in code does not raise this
        /// mouse event, so propagation goes up one level only: checking every file in a folder
        /// checks that folder but never the root.
        /// </summary>
        private void tvPrograms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Checked)
            {
                SelectChildNodes(e.Node);
                if (e.Node.Parent != null)
                {
                    // Starts true and drops to false on the first unchecked sibling. The clicked
                    // node counts as one of the siblings and is already checked here.
                    bool flag = true;
                    foreach (TreeNode node in e.Node.Parent.Nodes)
                    {
                        if (node.Checked == false)
                            flag = false;
                    }
                    if (flag)
                        e.Node.Parent.Checked = true;
                }
            }
            else
            {
                UnSelectChildNodes(e.Node);
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = false;
            }
        }

        private void tvPrograms_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        private void opacitySlider_Scroll(object sender, EventArgs e)
        {
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
        }

        /// <summary>
        /// The editor is modal, so the tree is rebuilt only after it closes and then picks up any
        /// file it created.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {

            MessageEditor messageEditor = new MessageEditor();
            messageEditor.ShowDialog();
            BindFiles();
            tvPrograms.ExpandAll();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string rootFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            // Counts checked file nodes across all folders; folder and root check states are
            // ignored.
            int checkedCount = 0;
            TreeNode rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode node in (rootNode.Nodes))
            {
                DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                var files = dir.GetFiles("*.txt");

                foreach (TreeNode fileNode in (node.Nodes))
                {
                    if (fileNode.Checked)
                        checkedCount = checkedCount + 1;
                }
            }
            if (checkedCount == 0)
            {
                MessageBox.Show("Please select at least one program to edit");
                return;
            }

            foreach (TreeNode node in (rootNode.Nodes))
            {
                DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                var files = dir.GetFiles("*.txt");

                foreach (TreeNode fileNode in (node.Nodes))
                {
                    if (fileNode.Checked)
                    {
                        // Rebuilds the file path from the folder and file node texts, reversing
                        // the ".txt" stripping done in BindFiles. Only the first checked file is
                        // opened, and the method returns right after the editor closes.
                        var fileName = rootFolder + "\\Files\\" + node.Text + "\\" + fileNode.Text + ".txt";
                        MessageEditor messageEditor = new MessageEditor(fileName);
                        messageEditor.ShowDialog();
                        return;
                    }
                }
            }
            BindFiles();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string rootFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            int checkedCount = 0;
            TreeNode rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode node in (rootNode.Nodes))
            {
                DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                var files = dir.GetFiles("*.txt");

                foreach (TreeNode fileNode in (node.Nodes))
                {
                    if (fileNode.Checked)
                        checkedCount = checkedCount + 1;
                }
            }
            // Nothing is deleted unless at least one file node is checked and the user answers
            // Yes.
            if (checkedCount > 0)
            {
                DialogResult result = MessageBox.Show("Are you sure you want to delete the file(s)", "Confirm", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    foreach (TreeNode node in (rootNode.Nodes))
                    {
                        DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                        var files = dir.GetFiles("*.txt");

                        foreach (TreeNode fileNode in (node.Nodes))
                        {
                            if (fileNode.Checked)
                            {
                                var fileName = rootFolder + "\\Files\\" + node.Text + "\\" + fileNode.Text + ".txt";
                                // A file that cannot be opened exclusively is skipped with a
                                // message, and the loop carries on with the other checked files.
                                bool isFileLocked = IsFileLocked(new FileInfo(fileName));
                                if (!isFileLocked)
                                    File.Delete(fileName);
                                else
                                    MessageBox.Show("Can not delete the file which is in use");
                            }
                        }
                    }
                    // Rebuilding reloads check states from Setting.ini, so on-screen checks that
                    // Start never saved are lost here.
                    BindFiles();   
                    tvPrograms.ExpandAll();
                    tvPrograms.Select();                 

                }
            }
            else
                MessageBox.Show("Please select program(s) to delete");


        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            DialogResult dialogresult = messageFontDialog.ShowDialog();
            if (dialogresult == DialogResult.OK)
            {
                // The chosen font is shared through Common with the preview and the display ticks.
                // It reaches Setting.ini only when Start calls SaveSetting.
                Common.messageFont = messageFontDialog.Font;

            }

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string filePath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            filePath = filePath + "//Help//Help.chm";
            Help.ShowHelp(this, filePath);
        }

        /// <summary>
        /// Shows one message inside the form for 100 ms, using the same message source as the real
        /// display.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (Common.messageFont != null)
            {
                lblPreview.Font = Common.messageFont;
            }
            // Reloads Common.Messages from the current checks before SetNextMessage, so the
            // preview reflects unsaved checkbox changes.
            ReadMessageFromFile();
            Common.SetNextMessage();
            lblPreview.Visible = true;
            lblPreview.Text = Common.currentMessage;
            int groupBoxWidth = grpPreview.Width;
            int messageLabelWidth = lblPreview.Width;
            // Centres the label horizontally in the group box: a 400 px box and a 120 px label
            // give Left = 140. A label wider than the box gives a negative Left.
            int start = (groupBoxWidth - messageLabelWidth) / 2;
            lblPreview.Left = start;
            previewTimer.Interval = 100;
            previewTimer.Enabled = true;
            previewTimer.Start();
        }

        /// <summary>
        /// An empty or non-numeric box makes Convert.ToInt32 throw. The catch below shows its
        /// message.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {

                // Duration is used directly as a millisecond timer interval in the tick handler,
                // while Interval is in seconds and multiplied by 1000 below.
                if (Convert.ToInt32(txtDisplayDuration.Text) == 0)
                {
                    MessageBox.Show("Display Duration can not be 0");
                    return;
                }
                if (Convert.ToInt32(txtDisplayInterval.Text) == 0)
                {
                    MessageBox.Show("Display Interval can not be 0");
                    return;
                }
                // Messages must be loaded before the first tick, which reads them through
                // Common.SetNextMessage.
                ReadMessageFromFile();
                MessageDurationTimer.Enabled = true;

                // "5" gives 5000 ms between messages. A very large entry overflows int when
                // multiplied; the timer then rejects the non-positive interval with an exception,
                // which the catch below shows.
                MessageDurationTimer.Interval = Convert.ToInt32(txtDisplayInterval.Text) * 1000;
                MessageDurationTimer.Start();
                suspendMessages.Visible = true;
                resumeMessages.Visible = false;
                // Minimizing raises Resize, which hides the form and shows the tray icon. Resize
                // stops the timers only when the state is not minimized, so the timer started
                // above keeps running.
                this.WindowState = FormWindowState.Minimized;
                SaveSetting();


                // Errors from the registry calls, such as a missing Run key, also land in the
                // catch below.
                if (chkStartUp.Checked)
                    StartProgramInStartup();
                else
                    RemoveProgramFromStartUp();


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Runs every display interval. It starts the hide timer, advances to the next message,
        /// then positions and shows the shared window.
        /// </summary>
        private void MessageDurationTimer_Tick(object sender, EventArgs e)
        {
            Random rnd = new Random();
            int left;
            int top;
            MessageShowTimer.Enabled = true;
            // txtDisplayDuration is read again on every tick, so edits made while messages are
            // running take effect here.
            MessageShowTimer.Interval = Convert.ToInt32(txtDisplayDuration.Text);
            MessageShowTimer.Start();
            Common.SetNextMessage();
            if (Common.messageFont != null)
            {
                testform.Font = Common.messageFont;
            }
            testform.lblMessage.Visible = true;
            testform.lblMessage.Text = Common.currentMessage;

            // With a 1920 px working area and a 300 px label, Left is random in [0, 1620). A label
            // wider than the screen is pinned to 0.
            int freeWidth = Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width;
            if (freeWidth < 0)
                left = 0;
            else
                left = rnd.Next(0, Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width);

            top = rnd.Next(0, Screen.PrimaryScreen.WorkingArea.Height - testform.lblMessage.Height);
            // Maps the slider's 0 to 100 range to Form.Opacity's 0.0 to 1.0: 75 gives 0.75.
            testform.Opacity = opacitySlider.Value * .01;
            // An empty message leaves the window hidden, but the hide timer was already started
            // above and simply hides it again.
            if (Common.currentMessage != string.Empty)
            {
                testform.lblMessage.AutoSize = true;
                testform.AutoSize = true;
                testform.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // Top and Left are set after Show so that the computed position is the one the
                // window ends up at.
                testform.Show();
                testform.Top = top;
                testform.Left = left;
            }
        }

        /// <summary>
        /// Stops itself so it fires once per shown message; the next display tick restarts it.
        /// </summary>
        private void MessageShowTimer_Tick(object sender, EventArgs e)
        {

            testform.Hide();
            MessageShowTimer.Stop();

        }

       
        /// <summary>
        /// Restoring the form stops both timers, so messages stay off until Start is pressed again.
        /// mnuOpenMainScreen_Click does the same.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;
        }

        private void frmProsperityPower_Resize(object sender, EventArgs e)
        {
            // Minimizing by any route moves the app to the tray; any other state hides the tray
            // icon and halts message display.
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon1.Visible = true;
                notifyIcon1.ShowBalloonTip(500);
                this.Hide();
            }
            else
            {
                notifyIcon1.Visible = false;
                MessageShowTimer.Stop();
                MessageDurationTimer.Stop();

            }
        }

        /// <summary>
        /// One-shot: hides the preview label 100 ms after btnPreview_Click and stops itself.
        /// </summary>
        private void previewTimer_Tick(object sender, EventArgs e)
        {
            lblPreview.Visible = false;
            previewTimer.Stop();
        }

        private void txtDisplayInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts digits and character code 8 (Backspace). Pasted text does not pass through
            // this filter, so btnStart_Click still has to handle non-numeric text.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }

        private void txtDisplayDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }

        }

        private void mnuOpenMainScreen_Click(object sender, EventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;

        }

        /// <summary>
        /// Stops both timers and swaps which of the two tray menu items is visible, so only the
        /// action that applies is offered.
        /// </summary>
        private void suspendMessages_Click(object sender, EventArgs e)
        {
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            resumeMessages.Visible = true;
            suspendMessages.Visible = false;
        }

        private void resumeMessages_Click(object sender, EventArgs e)
        {
            // Restarts with the intervals already set. If the hide timer starts while no message
            // is visible, it only calls Hide again.
            MessageShowTimer.Start();
            MessageDurationTimer.Start();
            suspendMessages.Visible = true;
            resumeMessages.Visible = false;
        }

        private void menuvisitOurSite_Click(object sender, EventArgs e)
        {
            ProcessStartInfo psInfo = new ProcessStartInfo("http://product-site.example//");
            Process.Start(psInfo);
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            // Dismisses the tray menu without changing any state.
            contextMenuStrip1.Hide();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Writes the quoted executable path under the current user's Run key, with the product
        /// name as the value name, so Windows launches the program at logon. Quoting keeps paths
        /// that contain spaces intact.
        /// </summary>
        public void StartProgramInStartup()
        {
            string appName = System.Windows.Forms.Application.ProductName;
            string appPath = System.Windows.Forms.Application.ExecutablePath;
            RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            registryKey.SetValue(appName, "\"" + appPath + "\"");
            registryKey.Close();
        }

        public void RemoveProgramFromStartUp()
        {
            string appName = System.Windows.Forms.Application.ProductName;
            RegistryKey registryKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            // The false argument makes deletion a no-op when the value is absent, so unchecking
            // works even if the program was never registered.
            registryKey.DeleteValue(appName, false);
            registryKey.Close();
        }

        /// <summary>
        /// Rebuilds the tree from disk and restores every saved setting; it is called at load and
        /// after the New and Delete actions.
        /// </summary>
        public void BindFiles()
        {
            tvPrograms.Nodes.Clear();
            tvPrograms.Nodes.Add("ProsperityPower");
            string settingPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(settingPath);

            Common.Messages = new List<string>();
            string rootFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            DirectoryInfo dirRoot = new DirectoryInfo(rootFolder + "//Files");

            DirectoryInfo[] directories = dirRoot.GetDirectories();
            TreeNode parentNode;
            TreeNode rootNode = tvPrograms.Nodes[0];
            TreeNode messageFilesNode;
            string checkedFlag;
            // Folders are added in descending name order; the files inside each folder keep the
            // order GetFiles returns.
            foreach (DirectoryInfo dir in directories.OrderByDescending(C => C.Name))
            {
                parentNode = new TreeNode(dir.Name);
                FileInfo[] files = dir.GetFiles("*.txt");

                foreach (FileInfo file in files)
                {
                    // Replace removes every ".txt" in the name, not just the extension: "my.txt
                    // notes.txt" becomes "my notes".
                    messageFilesNode = new TreeNode(file.Name.Replace(".txt", string.Empty));
                    checkedFlag = ini.GetSetting("PROGRAMMES", file.Name.Replace(".txt", string.Empty));

                    // Only the exact string "1" checks a file, matching the 1 or 0 that
                    // SaveSetting writes.
                    if (checkedFlag == "1")
                        messageFilesNode.Checked = true;
                    parentNode.Nodes.Add(messageFilesNode);
                }
                rootNode.Nodes.Add(parentNode);
            }

            string fontFaceName = ini.GetSetting("FONT", "FaceName");
            string fontSize = ini.GetSetting("FONT", "Size");
            string fontBold = ini.GetSetting("FONT", "Bold");
            string fontUnderline = ini.GetSetting("FONT", "Underline");
            string strikeOut = ini.GetSetting("FONT", "StrikeOut");
            string italic = ini.GetSetting("FONT", "Italic");

            string opacity = ini.GetSetting("GENERAL", "Opacity");
            // TrackBar throws if the stored value falls outside 0 to 100.
            opacitySlider.Value = Convert.ToInt32(opacity);

            if (fontFaceName != null && fontSize != null)
            {
                // A font built from a family and a size starts with the Regular style, so each XOR
                // below adds its flag: Regular ^ Bold gives Bold, and then ^ Italic gives Bold and
                // Italic.
                Common.messageFont = new Font(new FontFamily(fontFaceName), float.Parse(fontSize));

                if (fontBold == "1")
                {
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Bold);
                }
                if (fontUnderline == "1")
                {
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Underline);
                }
                if (strikeOut == "1")
                {
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Strikeout);
                }
                if (italic == "1")
                {
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Italic);
                }

                // The font dialog opens on the restored font rather than the system default.
                messageFontDialog.Font = Common.messageFont;

            }

            string displayEvery = ini.GetSetting("GENERAL", "DisplayEvery");
            string displayFor = ini.GetSetting("GENERAL", "DisplayFor");
            txtDisplayInterval.Text = displayEvery;
            txtDisplayDuration.Text = displayFor;
        }

        /// <summary>
        /// Rebuilds Common.Messages from scratch. Every line of every checked file becomes one
        /// message, including blank lines, in folder order, then file order, then line order.
        /// </summary>
        public void ReadMessageFromFile()
        {
            Common.Messages = new List<string>();
            string rootFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            TreeNode rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode node in (rootNode.Nodes))
            {
                DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                var files = dir.GetFiles("*.txt");
                foreach (TreeNode fileNode in (node.Nodes))
                {
                    if(fileNode.Checked)
                    {
                        // Matches the node back to its file by name plus ".txt" among the files
                        // actually present in the folder.
                        string filePath = files.Where(f => f.Name == fileNode.Text + ".txt").First().FullName;

                        using (System.IO.StreamReader objReader = new System.IO.StreamReader(filePath))
                        {
                            string sLine = string.Empty;
                            while ((sLine = objReader.ReadLine()) != null)
                            {
                                Common.Messages.Add(sLine);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Hides and disposes the tray icon so it does not linger in the notification area after
        /// exit. Nulling the field lets the guard skip a second pass, and any exception is
        /// swallowed so it cannot block shutdown.
        /// </summary>
        private void OnApplicationExit(object sender, EventArgs e)
        {
            try
            {
                if (notifyIcon1 != null)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon1.Icon = null;
                    notifyIcon1.Dispose();
                    notifyIcon1 = null;
                }
            }
            catch (Exception)
            { }
        }
        #region "CheckBox Code"

        /// <summary>
        /// Depth-first: checks every descendant, not just the direct children.
        /// </summary>
        public void SelectChildNodes(TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = true;

                if (n.Nodes.Count > 0)
                {
                    this.SelectChildNodes(n);
                }
            }
        }

        /// <summary>
        /// Mirror of SelectChildNodes that unchecks every descendant.
        /// </summary>
        public void UnSelectChildNodes(TreeNode node)
        {
            foreach (TreeNode n in node.Nodes)
            {
                n.Checked = false;

                if (n.Nodes.Count > 0)
                {
                    this.UnSelectChildNodes(n);
                }
            }
        }

        #endregion

        #region "Save Setting Value"
        /// <summary>
        /// Writes one 1 or 0 entry per file node, then the font, timings and opacity, and saves
        /// them in a single SaveSettings call at the end. BindFiles reads most of these back on the
        /// next start.
        /// </summary>
        private void SaveSetting()
        {
            string settingFilePath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(settingFilePath);
            string rootFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            TreeNode rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode node in (rootNode.Nodes))
            {
                DirectoryInfo dir = new DirectoryInfo(rootFolder + "\\Files\\" + node.Text);
                var files = dir.GetFiles("*.txt");
                foreach (TreeNode fileNode in (node.Nodes))
                {
                    // Convert.ToInt16 turns true into 1 and false into 0, the form BindFiles
                    // compares against.
                    ini.AddSetting("Programmes", fileNode.Text, Convert.ToInt16(fileNode.Checked).ToString());
                }
            }

            if (Common.messageFont != null)
            {
                // Height is written here, but BindFiles never reads it back; it restores the size
                // from Size.
                ini.AddSetting("Font", "Height", Common.messageFont.Height.ToString());
                ini.AddSetting("Font", "Italic", Convert.ToInt16(Common.messageFont.Italic).ToString());
                ini.AddSetting("Font", "Underline", Convert.ToInt16(Common.messageFont.Underline).ToString());
                ini.AddSetting("Font", "StrikeOut", Convert.ToInt16(Common.messageFont.Strikeout).ToString());
                ini.AddSetting("Font", "FaceName", Common.messageFont.Name);
                ini.AddSetting("Font", "Bold", Convert.ToInt16(Common.messageFont.Bold).ToString());
                // Size is formatted with the current culture, and float.Parse in BindFiles uses
                // the current culture as well, so the value reads back on the same machine.
                ini.AddSetting("Font", "Size", Common.messageFont.Size.ToString());
            }

            // The raw box texts are stored, which BindFiles puts back into the same boxes.
            ini.AddSetting("GENERAL", "DisplayEvery", txtDisplayInterval.Text);
            ini.AddSetting("GENERAL", "DisplayFor", txtDisplayDuration.Text);
            ini.AddSetting("GENERAL", "Opacity", opacitySlider.Value.ToString());
            ini.SaveSettings();

        }
        #endregion

        #region IsFileLocked
        /// <summary>
        /// Tries to open the file for read and write with no sharing. Any IOException counts as
        /// locked, including FileNotFoundException for a file that no longer exists.
        /// </summary>
        bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                stream = file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // Closes the probe stream right away so this check does not itself leave the file
                // locked before File.Delete.
                if (stream != null)
                    stream.Close();
            }
            return false;
        }
        #endregion
    }
}
