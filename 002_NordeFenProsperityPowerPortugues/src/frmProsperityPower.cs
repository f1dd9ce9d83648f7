/*
 * Runs the main settings window of a Windows Forms tray program that shows short text messages at
 * random screen positions. On load it builds a tree of message files from the Files folder next to
 * the executable and restores the checked files, font, opacity and timing from Setting.ini. Start
 * reads every line of the checked files into the shared Common.Messages list, saves the settings
 * back to the ini file, starts a repeating timer and hides the window to the tray icon. Each tick
 * of that timer shows the next message in a separate form (testform), and a second timer hides it
 * again. Restoring the window stops both timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;
using Microsoft.Win32;


namespace NordeFen.ProsperityPower.Portuguese
{
    public partial class frmProsperityPower : Form
    {
        /// <summary>
        /// Popup form that shows each message; it is created in the Load handler, so every handler
        /// that touches it depends on Load having run first.
        /// </summary>
        TestForm testform;
        DateTime installDate = new DateTime(2014, 12, 23);
        /// <summary>
        /// Set in the Load handler to eight days after installDate.
        /// </summary>
        DateTime finishDate;

        public frmProsperityPower()
        {
            InitializeComponent();
        }

        public void SetCultureInfo()
        {
            // Each control is localized to this culture no matter what culture the thread uses.
            string culture = "pt-PT";
            // Controls holds only the form's direct children, so controls inside the group boxes
            // are not reached by this loop.
            foreach (Control control in Controls)
            {
                ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProsperityPower));
                // Resource keys are looked up by the control's Name, the same key scheme
                // InitializeComponent uses.
                resources.ApplyResources(control, control.Name, new System.Globalization.CultureInfo(culture));
            }
        }

        private void frmProsperityPower_Load(object sender, EventArgs e)
        {
            // Order matters: BindFiles fills the tree and the ini-driven fields, the preview label
            // is hidden, and the tree is expanded only once its nodes exist.
            SetCultureInfo();
            finishDate = installDate.AddDays(8);
            BindFiles();
            // Shows the slider value that BindFiles restored, for example "75%".
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
            testform = new TestForm();
            lblPreview.Visible = false;
            tvPrograms.ExpandAll();
            // Hooked here so the tray icon can be removed when the application shuts down.
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);

        }

        public void StartProgramInStartup()
        {
            // Opens the per-user Run key with write access so Windows launches the program at
            // logon.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey
                    ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            // The path is wrapped in quotes so an install folder containing spaces still resolves
            // to one command.
            rk.SetValue(System.Windows.Forms.Application.ProductName, "\"" + Application.ExecutablePath + "\"");
            rk.Close();
        }

        public void RemoveProgramFromStartUp()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey
                    ("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", true);

            // Passing false means a missing value is ignored instead of throwing, so unchecking
            // the start-up box is harmless when the program was never registered.
            rk.DeleteValue(Application.ProductName, false);
            rk.Close();
        }

        /// <summary>
        /// Bind the Files in TreeView
        /// </summary>
        public void BindFiles()
        {
            // The tree has three levels: one root node, one node per folder under Files, and one
            // checkable node per .txt file with the extension removed.
            tvPrograms.Nodes.Clear();
            tvPrograms.Nodes.Add("poder  de prosperidade");

            //Get the ini file path and setting which program check
            string inipath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(inipath);

            // Resets the shared message list; it is filled later by ReadMessageFromFile.
            Common.Messages = new List<string>();
            string rootPath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "//Files");

            DirectoryInfo[] directories = dirInfo.GetDirectories();
            TreeNode rootNode = tvPrograms.Nodes[0];

            // Folders are added in descending name order; files within a folder keep the order
            // GetFiles returns.
            foreach (DirectoryInfo folder in directories.OrderByDescending(C => C.Name))
            {
                TreeNode childNode = new TreeNode(folder.Name);
                FileInfo[] fileInfo = folder.GetFiles("*.txt");

                foreach (FileInfo file in fileInfo)
                {
                    TreeNode subchildNode = new TreeNode(file.Name.Replace(".txt", string.Empty));
                    // A file node starts checked only when its ini value under PROGRAMMES is
                    // exactly "1".
                    string checkedFlag = ini.GetSetting("PROGRAMMES", file.Name.Replace(".txt", string.Empty));
                    if (checkedFlag == "1")
                        subchildNode.Checked = true;
                    childNode.Nodes.Add(subchildNode);
                }
                rootNode.Nodes.Add(childNode);
            }


            string fontName = ini.GetSetting("FONT", "FaceName");
            string size = ini.GetSetting("FONT", "Size");
            string bold = ini.GetSetting("FONT", "Bold");
            string underline = ini.GetSetting("FONT", "Underline");
            string strikeout = ini.GetSetting("FONT", "StrikeOut");
            string italic = ini.GetSetting("FONT", "Italic");

            string opacity = ini.GetSetting("GENERAL", "Opacity");
            // Convert.ToInt32 returns 0 for a null string, so a missing Opacity key gives 0; a
            // value outside the slider's 0 to 100 range throws.
            opacitySlider.Value = Convert.ToInt32(opacity);

            // Without both a face name and a size, Common.messageFont is left as it was and the
            // form font is used for messages.
            if (fontName != null && size != null)
            {
                // The new font starts with regular style, so each XOR below only turns a style bit
                // on; a value of "1" for both Bold and Italic yields a bold italic font.
                Common.messageFont = new Font(new FontFamily(fontName), Single.Parse(size));
                if (bold == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Bold);
                if (underline == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Underline);
                if (strikeout == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Strikeout);
                if (italic == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Italic);
                // Seeding the dialog makes it open on the saved font.
                messageFontDialog.Font = Common.messageFont;
            }

            string displayEvery = ini.GetSetting("GENERAL", "DisplayEvery");
            string displayFor = ini.GetSetting("GENERAL", "DisplayFor");

            txtDisplayInterval.Text = displayEvery;
            txtDisplayDuration.Text = displayFor;
        }

        /// <summary>
        /// Reading Messages from file and adding them in List 
        /// </summary>
        public void ReadMessageFromFile()
        {
            // Rebuilds the list on every call, so messages reflect the boxes checked at the moment
            // of the call rather than at load.
            Common.Messages = new List<string>();
            string rootPath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            TreeNode rootNode = tvPrograms.Nodes[0];

            // Relies on the folder/file structure built by BindFiles; node text is mapped back to
            // a path under Files.
            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                    {
                        // First throws InvalidOperationException when no file in the folder
                        // matches the node name plus ".txt".
                        string filename = fileInfo.Where(f => f.Name == fileNode.Text + ".txt").First().FullName;
                        using (StreamReader objstream = new StreamReader(filename, Encoding.Default))
                        {
                            string strline = string.Empty;
                            // Each line, including a blank one, becomes one message in file order.
                            while ((strline = objstream.ReadLine()) != null)
                            {
                                Common.Messages.Add(strline);
                            }
                        }
                    }
                }
            }
        }

        void OnApplicationExit(object sender, EventArgs e)
        {
            //Turn off the notify icon in the taskbar
            try
            {
                // The icon is hidden and disposed so it does not stay in the notification area
                // after exit; any error during cleanup is swallowed.
                if (notifyIcon1 != null)
                {
                    notifyIcon1.Visible = false;
                    notifyIcon1.Icon = null;
                    notifyIcon1.Dispose();
                    notifyIcon1 = null;
                }
            }
            catch (Exception)
            {

            }
        }


        /// <summary>
        /// Recursive: checks every descendant, not only direct children.
        /// </summary>
        public void SelectChildNodes(TreeNode node)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                childNode.Checked = true;
                if (childNode.Nodes.Count > 0)
                    SelectChildNodes(childNode);
            }
        }


        /// <summary>
        /// Recursive mirror of SelectChildNodes that unchecks every descendant.
        /// </summary>
        public void UnSelectChildNodes(TreeNode node)
        {
            foreach (TreeNode childNode in node.Nodes)
            {
                childNode.Checked = false;
                if (childNode.Nodes.Count > 0)
                    UnSelectChildNodes(childNode);
            }
        }

        /// <summary>
        /// Writes every file node's checked state, the message font, the two timing fields and the
        /// opacity, then persists them with one SaveSettings call.
        /// </summary>
        private void SaveSetting()
        {
            string inipath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(inipath);

            string rootPath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            TreeNode rootNode = tvPrograms.Nodes[0];

            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    // Convert.ToInt16 on a bool gives 1 or 0, matching the "1" test that BindFiles
                    // uses when reading.
                    ini.AddSetting("Programmes", fileNode.Text, Convert.ToInt16(fileNode.Checked).ToString());
                }
            }

            // Font keys are written only after a font has been chosen or loaded, so earlier values
            // stay untouched otherwise.
            if (Common.messageFont != null)
            {
                ini.AddSetting("Font", "Height", Common.messageFont.Height.ToString());
                ini.AddSetting("Font", "Italic", Convert.ToInt16(Common.messageFont.Italic).ToString());
                ini.AddSetting("Font", "Underline", Convert.ToInt16(Common.messageFont.Underline).ToString());
                ini.AddSetting("Font", "StrikeOut", Convert.ToInt16(Common.messageFont.Strikeout).ToString());
                ini.AddSetting("Font", "FaceName", Common.messageFont.Name);
                ini.AddSetting("Font", "Bold", Convert.ToInt16(Common.messageFont.Bold).ToString());
                ini.AddSetting("Font", "Size", Common.messageFont.Size.ToString());
            }

            // The text box strings are stored as typed, with no parsing.
            ini.AddSetting("GENERAL", "DisplayEvery", txtDisplayInterval.Text);
            ini.AddSetting("GENERAL", "DisplayFor", txtDisplayDuration.Text);
            ini.AddSetting("GENERAL", "Opacity", opacitySlider.Value.ToString());
            ini.SaveSettings();
        }

        /// <summary>
        /// Checks wether the given file is locked or not
        /// </summary>
        /// <param name="file">File info object of given file</param>
        /// <returns>If the file is locked, it returns true. If not locked, it returns false.</returns>
        private bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // Asking for exclusive read/write access fails with IOException while any other
                // handle on the file is open.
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
                // The probe handle is closed at once so the caller can delete the file right
                // afterwards.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        #region tvPrograms Events

        private void tvPrograms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Reads the node's checked state as it stands when the click event arrives and
            // propagates it through the tree.
            if (e.Node.Checked)
            {
                SelectChildNodes(e.Node);
                if (e.Node.Parent != null)
                {
                    // The parent is checked only when all of its children are checked; this goes
                    // up one level only.
                    bool boolCheck = true;
                    foreach (TreeNode node in e.Node.Parent.Nodes)
                    {
                        if (!node.Checked)
                            boolCheck = false;
                    }
                    if (boolCheck)
                        e.Node.Parent.Checked = true;
                }
            }
            else
            {
                UnSelectChildNodes(e.Node);
                // Unchecking any child always unchecks its direct parent.
                if (e.Node.Parent != null)
                    e.Node.Parent.Checked = false;
            }           
        }

        private void tvPrograms_AfterSelect(object sender, TreeViewEventArgs e)
        {
        }

        #endregion

        private void opacitySlider_Scroll(object sender, EventArgs e)
        {
            // Updates the percentage label only; the opacity takes effect on the next message
            // display.
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
        }

        #region Button Events

        private void btnNew_Click(object sender, EventArgs e)
        {
            MessageEditor messageEditor = new MessageEditor();
            // The editor is modal, so the tree is rebuilt only after it closes and any new file
            // appears.
            messageEditor.ShowDialog();
            BindFiles();
            tvPrograms.ExpandAll();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            string rootPath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            TreeNode rootNode = tvPrograms.Nodes[0];
            // First pass only counts checked file nodes, to decide between a warning and opening
            // the editor.
            int checkeditems = 0;
            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                        checkeditems++;
                }
            }
            if (checkeditems == 0)
            {
                MessageBox.Show("Por favor, selecione pelo menos um programa para editar");
            }
            else
            {
                foreach (TreeNode folderNode in rootNode.Nodes)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                    FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");

                    foreach (TreeNode fileNode in folderNode.Nodes)
                    {
                        // Opens only the first checked file in tree order; the return ends the
                        // handler once the editor closes.
                        if (fileNode.Checked)
                        {
                            string filepath = rootPath + "\\Files\\" + folderNode.Text + "\\" + fileNode.Text + ".txt";
                            MessageEditor messageEditor = new MessageEditor(filepath);
                            messageEditor.ShowDialog();
                            return;
                        }
                    }
                }
                BindFiles();
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult result;
            string rootPath = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            int checkeditems = 0;
            TreeNode rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                        checkeditems++;
                }
            }
            // Deletion asks for confirmation only when at least one file node is checked.
            if (checkeditems > 0)
            {
                result = MessageBox.Show("Tem certeza de que deseja excluir o arquivo (s)", "Confirm", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    foreach (TreeNode folderNode in rootNode.Nodes)
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(rootPath + "\\Files\\" + folderNode.Text);
                        FileInfo[] fileInfo = dirInfo.GetFiles("*.txt");
                        foreach (TreeNode fileNode in folderNode.Nodes)
                        {
                            if (fileNode.Checked)
                            {
                                string filepath = rootPath + "\\Files\\" + folderNode.Text + "\\" + fileNode.Text + ".txt";
                                // Each file is probed before deletion; a file that is in use is
                                // skipped with a message while the rest are still deleted.
                                bool boolIsFileLocked = IsFileLocked(new FileInfo(filepath));
                                if (!boolIsFileLocked)
                                    File.Delete(filepath);
                                else
                                    MessageBox.Show("Não é possível excluir o arquivo que está em uso");
                            }
                        }
                    }
                    // Rebuilding from disk removes the deleted files' nodes; expanding and
                    // selecting restore the view.
                    BindFiles();
                    tvPrograms.ExpandAll();
                    tvPrograms.Select();
                }
            }
            else
            {
                MessageBox.Show("Por favor, selecione programa (s) para apagar");
            }
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            DialogResult result = messageFontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only takes effect on OK; Cancel keeps the previous font.
                Common.messageFont = messageFontDialog.Font;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            string helpFile = new System.IO.FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            // The compiled help file is expected in a Help folder next to the executable.
            helpFile = helpFile + "//Help//Help.chm";
            Help.ShowHelp(this, helpFile);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (Common.messageFont != null)
            {
                lblPreview.Font = Common.messageFont;
            }
            // The preview uses the messages from the currently checked files, not a list saved
            // earlier.
            ReadMessageFromFile();
            //Select diffrent message and Show on preview window
            Common.SetNextMessage();

            lblPreview.Visible = true;
            lblPreview.Text = Common.currentMessage;

            int grpwidth = grpPreview.Width;
            int lblWidth = lblPreview.Width;
            // Centres the label in the group box, for example (400 - 250) / 2 = 75 pixels from its
            // left edge.
            int left = (grpwidth - lblWidth) / 2;
            lblPreview.Left = left;

            // The preview stays visible for 100 ms; previewTimer_Tick hides it on the first tick.
            previewTimer.Interval = 100;
            previewTimer.Enabled = true;
            previewTimer.Start();
        }

        /// <summary>
        /// Both fields accept only digits via KeyPress, but an empty field makes Convert.ToInt32
        /// throw; the catch shows that error's message. Zero is rejected
        /// explicitly because a zero timer interval is not allowed.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(txtDisplayDuration.Text) == 0)
                {
                    MessageBox.Show("Duração exibição não pode ser 0");
                    return;
                }

                if (Convert.ToInt32(txtDisplayInterval.Text) == 0)
                {
                    MessageBox.Show("Intervalo de exibição não pode ser 0");
                    return;
                }
                // Messages must be loaded before the timer starts, because each tick takes the
                // next one from Common.Messages.
                ReadMessageFromFile();
                MessageDurationTimer.Enabled = true;
                // The interval field is in seconds, so "30" becomes a 30000 ms gap between
                // messages.
                MessageDurationTimer.Interval = Convert.ToInt32(txtDisplayInterval.Text) * 1000;
                MessageDurationTimer.Start();
                suspendMessages.Visible = true;
                resumeMessages.Visible = false;

                //Minimize the form
                this.WindowState = FormWindowState.Minimized;

                // Settings are saved only after both fields pass the zero checks.
                SaveSetting();
                if (chkStartUp.Checked)
                {
                    StartProgramInStartup();
                }
                else
                {
                    RemoveProgramFromStartUp();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region notifyIcon events

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restoring the window goes through the Resize handler too, but the timers are stopped
            // here directly and the current message is hidden as well.
            Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;

        }
        #endregion

        #region Timer Events
        private void MessageDurationTimer_Tick(object sender, EventArgs e)
        {
            //Creating object of Random class
            Random rnd = new Random();
            // Random top-left position for the popup inside the primary screen's working area.
            int ranWidth = 0;
            int ranHeight = 0;

            MessageShowTimer.Enabled = true;
            // The duration field is used as milliseconds with no scaling, so "3000" keeps a
            // message on screen for three seconds.
            MessageShowTimer.Interval = Convert.ToInt32(txtDisplayDuration.Text);
            // MessageShowTimer_Tick hides the popup and stops itself, giving one hide per display.
            MessageShowTimer.Start();

            //Select diffrent message and Show that message
            Common.SetNextMessage();
            if (Common.messageFont != null)
                testform.Font = Common.messageFont;
            testform.lblMessage.Visible = true;
            testform.lblMessage.Text = Common.currentMessage;

            int freeWidth = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width;
            // Random.Next throws when its upper bound is below its lower bound, so a label wider
            // than the screen is pinned to x = 0.
            if (freeWidth < 0)
                ranWidth = 0;
            else
                ranWidth = rnd.Next(0, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width);



            ranHeight = rnd.Next(0, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - testform.lblMessage.Height);

            // Slider percent to form opacity, for example 75 * 0.01 = 0.75.
            testform.Opacity = opacitySlider.Value * 0.01;

            // An empty message leaves the popup hidden; the timers keep running and the next tick
            // tries again.
            if (Common.currentMessage != string.Empty)
            {
                testform.lblMessage.AutoSize = true;
                testform.AutoSize = true;
                testform.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // Auto-sizing makes the popup fit the label; position is set after Show so it
                // applies to the shown form.
                testform.Show();
                testform.Top = ranHeight;
                testform.Left = ranWidth;
            }
        }

        private void MessageShowTimer_Tick(object sender, EventArgs e)
        {
            // Hides the popup after the display duration and stops so it fires only once per
            // message.
            testform.Hide();
            MessageShowTimer.Stop();
        }

        private void previewTimer_Tick(object sender, EventArgs e)
        {
            lblPreview.Visible = false;
            previewTimer.Stop();
        }
        #endregion

        /// <summary>
        /// checked the given input string is numeric or not
        /// </summary>
        private void txtDisplayInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            //the Char.IsDigit determine whether the specified character is classified as a decimal digit
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                // Character 8 is backspace, so deleting still works while any non-digit key is
                // discarded.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// checked the given input string is numeric or not
        /// </summary>
        private void txtDisplayDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            //the Char.IsDigit determine whether the specified character is classified as a decimal digit
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                // Same digit-or-backspace filter as the interval box, so only whole numbers can be
                // typed.
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        #region Contect Menu Strip Clicks

        private void frmProsperityPower_Resize(object sender, EventArgs e)
        {
            // Minimizing sends the window to the tray with a 500 ms balloon tip; any other state
            // shows the window, hides the icon and stops both message timers.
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

        private void mnuOpenMainScreen_Click(object sender, EventArgs e)
        {
            // Same restore steps as double-clicking the tray icon.
            Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;
        }

        private void suspendMessages_Click(object sender, EventArgs e)
        {
            // Stopping both timers pauses the cycle; the menu then offers resume instead of
            // suspend.
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            resumeMessages.Visible = true;
            suspendMessages.Visible = false;
        }

        private void resumeMessages_Click(object sender, EventArgs e)
        {
            // Restarting MessageShowTimer too means its next tick hides whatever popup is still
            // visible, even though no new message is on screen yet.
            MessageShowTimer.Start();
            MessageDurationTimer.Start();
            suspendMessages.Visible = true;
            resumeMessages.Visible = false;
        }

        private void menuvisitOurSite_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://www.product.example//");
            // Opens the address with the system's default handler, usually the browser.
            Process.Start(sInfo);
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            // Only closes the tray menu; nothing else changes.
            contextMenuStrip1.Hide();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Closing the main form ends the application, which raises OnApplicationExit and
            // removes the tray icon.
            this.Close();
        }

        #endregion
    }
}
