/*
 * Runs the main settings window of a tray program that pops up lines of text at random places on
 * the screen. On load it localizes the controls, then BindFiles builds a checkbox tree of the .txt
 * files under the Files folder beside the executable and restores font, opacity and timing from
 * Setting.ini. Start loads every line of the checked files into the shared Common.Messages list,
 * saves the settings, updates the Windows Run key and minimizes to the tray. Two timers then take
 * turns showing a TestForm popup and hiding it. Restoring the window stops both timers, and the
 * buttons create, edit, delete or preview message files.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NordeFen.ProsperityPower.Hindi.Properties;
using Microsoft.Win32;
using System.Globalization;

namespace NordeFen.ProsperityPower.Hindi
{
    /// <summary>
    /// Main window; it shares the message list, the current message and the chosen font with other
    /// code through the static Common members rather than through fields of its own.
    /// </summary>
    public class frmProsperityPower : Form
    {
        #region "Global variables"

        /// <summary>
        /// Popup window created once on load and reused for every message; each display re-shows,
        /// moves and re-fonts this same instance.
        /// </summary>
        TestForm testform;
        /// <summary>
        /// Fixed date from which finishDate is computed on load.
        /// </summary>
        private DateTime installDate = new DateTime(2014, 12, 23);

        /// <summary>
        /// Set in the Load handler to installDate plus 8 days.
        /// </summary>
        private DateTime finishDate;

        #endregion

        #region "Constructor"
        public frmProsperityPower()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Re-applies the form's resources under the hi-IN culture to each direct child of the
        /// form, matching resources by control name. A new ComponentResourceManager is built on
        /// each pass of the loop.
        /// </summary>
        public void SetCultureInfo()
        {
            string cultureName = "hi-IN";

            foreach (Control c in Controls)
            {
                var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProsperityPower));
                resources.ApplyResources(c, c.Name, new CultureInfo(cultureName));
            }

        }

        #endregion

        #region "Form events"

        /// <summary>
        /// Order matters here: BindFiles must run before the opacity label is set, because it loads
        /// the saved opacity into the slider that the label then reads.
        /// </summary>
        private void frmProsperityPower_Load(object sender, EventArgs e)
        {
            SetCultureInfo();
            finishDate = installDate.AddDays(8);
            BindFiles();

            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
            testform = new TestForm();
            lblPreview.Visible = false;
            tvPrograms.ExpandAll();

            // Hooks application shutdown so the tray icon can be removed when the process ends.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
        }

        /// <summary>
        /// This function will add the application to the startup
        /// </summary>
        public void StartProgramInStartup()
        {
            //Name of application
            string applicationName = Application.ProductName;
            //Full path of the application
            string applicationPath = Application.ExecutablePath;

            // Opens the per-user Run key writable; every value under it names a program that
            // Windows launches at sign-in.
            RegistryKey startupRegistry = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

            // The path is wrapped in quotes so that an executable path containing spaces is still
            // read as one command.
            startupRegistry.SetValue(applicationName, "\"" + applicationPath + "\"");

            startupRegistry.Close();
        }


        /// <summary>
        /// This function will remove the app. name from the startup
        /// </summary>
        public void RemoveProgramFromStartUp()
        {
            //Name of application
            string applicationName = Application.ProductName;

            RegistryKey startupRegistry = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

            // Passing false means no exception is thrown when the value is already absent, so this
            // can run on every Start whether or not the program was registered before.
            startupRegistry.DeleteValue(applicationName, false);

            startupRegistry.Close();
        }

        #endregion

        #region "User define function"

        /// <summary>
        /// Rebuilds the whole tree from disk, so any earlier check marks are replaced by the values
        /// stored in Setting.ini. It also copies the font, opacity and timing settings into the
        /// controls and into Common.messageFont.
        /// </summary>
        public void BindFiles()
        {
            tvPrograms.Nodes.Clear();
            // The single root node; the other methods reach the folders through
            // tvPrograms.Nodes[0] and depend on it being there.
            tvPrograms.Nodes.Add("Prosperity Power");

            string settingsFilePath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            var parser = new IniParser(settingsFilePath);

            // Clears the shared message list; it stays empty until ReadMessageFromFile fills it
            // from the checked files.
            Common.Messages = new List<string>();

            TreeNode rootNode = tvPrograms.Nodes[0];

            string currentPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            var fileDirectory = new DirectoryInfo(currentPath + "//Files");

            var directories = fileDirectory.GetDirectories();
            // Folders are listed by name in descending order, so a folder named "B" appears above
            // one named "A".
            foreach (var directory in directories.OrderByDescending(C => C.Name))
            {

                TreeNode folderNode = new TreeNode(directory.Name);
                var files = directory.GetFiles("*.txt");

                foreach (var file in files)
                {
                    // The node text is the file name with ".txt" removed; the other handlers add
                    // ".txt" back to rebuild the path, so node text and file name must stay in
                    // step.
                    TreeNode fileNode = new TreeNode(file.Name.Replace(".txt", string.Empty));

                    string value = parser.GetSetting("PROGRAMMES", file.Name.Replace(".txt", string.Empty));
                    // Only the exact string "1" counts as checked; a missing key or any other
                    // value leaves the box clear.
                    if (value == "1")
                        fileNode.Checked = true;
                    folderNode.Nodes.Add(fileNode);
                }
                rootNode.Nodes.Add(folderNode);
            }


            //Read Font information
            string faceName = parser.GetSetting("FONT", "FaceName");
            string size = parser.GetSetting("FONT", "Size");
            string bold = parser.GetSetting("FONT", "Bold");
            string underline = parser.GetSetting("FONT", "Underline");
            string strikeOut = parser.GetSetting("FONT", "StrikeOut");
            string italic = parser.GetSetting("FONT", "Italic");

            //Read General information
            string opacity = parser.GetSetting("GENERAL", "Opacity");
            // Convert.ToInt32 returns 0 for a null string, so a missing Opacity key gives 0. The
            // slider accepts 0 to 100 and throws for a value outside that range.
            opacitySlider.Value = Convert.ToInt32(opacity);
            //bind Font

            if (faceName != null && size != null)
            {

                // A font is built only when both face and size exist. It starts with Regular
                // style, and each XOR below adds one flag. For example, Bold=1 and Italic=1 give
                // Regular^Bold = Bold, then Bold^Italic = Bold|Italic.
                Common.messageFont = new Font(new FontFamily(faceName), float.Parse(size));

                if (bold == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Bold);
                if (underline == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Underline);
                if (strikeOut == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Strikeout);
                if (italic == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Italic);
                // Starts the font dialog on the restored font so that a later Font click begins
                // from it.
                messageFontDialog.Font = Common.messageFont;
            }

            string displayEvery = parser.GetSetting("GENERAL", "DisplayEvery");
            string displayFor = parser.GetSetting("GENERAL", "DisplayFor");

            // The raw strings go straight into the text boxes. The KeyPress filters below only act
            // on typing, so values loaded here are not checked until Start converts them.
            txtDisplayInterval.Text = displayEvery;
            txtDisplayDuration.Text = displayFor;

        }

        /// <summary>
        /// Replaces Common.Messages with every line of every checked file node, folder by folder in
        /// tree order. Empty lines are added as well.
        /// </summary>
        public void ReadMessageFromFile()
        {
            Common.Messages = new List<string>();

            string currentPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;

            TreeNode rootNode = tvPrograms.Nodes[0];

            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                var files = fileDirectory.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                    {
                        // First() throws InvalidOperationException if the file named by the node
                        // is no longer in the folder.
                        var filePath = files.Where(f => f.Name == fileNode.Text + ".txt").First().FullName;

                        #region Read messages from file into the list
                        // Encoding.Default is the system's active code page, so the files are read
                        // in that encoding.
                        using (var sr = new StreamReader(filePath, Encoding.Default))
                        {
                            string line = string.Empty;

                            while ((line = sr.ReadLine()) != null)
                            {
                                Common.Messages.Add(line);
                            }
                        }
                        #endregion
                    }
                }
            }

        }
        #endregion

        #region "Event Handler"




        /// <summary>
        /// Hides the tray icon and disposes it, so that no icon is left in the notification area
        /// after exit. The field is nulled so the check above skips a second call, and any
        /// exception is ignored during shutdown.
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
            {
            }
        }

        /// <summary>
        /// Recursively checks every descendant, depth first. Setting Checked in code does not raise
        /// NodeMouseClick, so this does not call the click handler again.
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
        /// The same recursive walk as SelectChildNodes, clearing every descendant instead.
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

        #endregion

        /// <summary>
        /// Writes the check state of each file node, the font, and the display options through
        /// IniParser, then persists them all with SaveSettings. The key names used here must match
        /// the ones BindFiles reads.
        /// </summary>
        private void SaveSetting()
        {
            //Saves Setting 
            string settingsFilePath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            var parser = new IniParser(settingsFilePath);

            //Save Program setting
            #region Program settings

            string currentPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;

            TreeNode rootNode = tvPrograms.Nodes[0];

            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                var files = fileDirectory.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    // Convert.ToInt16 on a bool gives 1 for true and 0 for false, matching the "1"
                    // test in BindFiles.
                    parser.AddSetting("Programmes", fileNode.Text, (Convert.ToInt16(fileNode.Checked)).ToString());
                }
            }

            #endregion

            //Save Font Setting
            #region Font Information
            if (Common.messageFont != null)
            {
                // Only written when a font has been chosen or loaded; otherwise the Font section
                // is left as the parser holds it.
                parser.AddSetting("Font", "Height", Common.messageFont.Height.ToString());
                parser.AddSetting("Font", "Italic", (Convert.ToInt16(Common.messageFont.Italic)).ToString());
                parser.AddSetting("Font", "Underline", (Convert.ToInt16(Common.messageFont.Underline)).ToString());
                parser.AddSetting("Font", "StrikeOut", (Convert.ToInt16(Common.messageFont.Strikeout)).ToString());
                parser.AddSetting("Font", "FaceName", Common.messageFont.Name);
                parser.AddSetting("Font", "Bold", (Convert.ToInt16(Common.messageFont.Bold)).ToString());
                parser.AddSetting("Font", "Size", Common.messageFont.Size.ToString());
            }
            #endregion

            //Display Options
            parser.AddSetting("GENERAL", "DisplayEvery", txtDisplayInterval.Text);
            parser.AddSetting("GENERAL", "DisplayFor", txtDisplayDuration.Text);
            parser.AddSetting("GENERAL", "Opacity", opacitySlider.Value.ToString());
            parser.SaveSettings();
        }

        /// <summary>
        /// Reports a file as locked when it cannot be opened for exclusive read-write access. Any
        /// IOException counts as locked, including FileNotFoundException. Other exception types
        /// propagate to the caller.
        /// </summary>
        private bool IsFileLocked(FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // FileShare.None fails if any other handle on the file is open, which is the test
                // itself; the stream is only probed and then closed.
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
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Keeps the tree consistent after a click. A checked node checks all of its descendants
        /// and checks its parent once every sibling is checked. An unchecked node clears its
        /// descendants and its direct parent; grandparents are not updated.
        /// </summary>
        private void tvPrograms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Checked)
            {
                SelectChildNodes(e.Node);
                if (e.Node.Parent != null)
                {
                    bool allChecked = true;
                    foreach (TreeNode pNode in e.Node.Parent.Nodes)
                    {
                        if (!pNode.Checked)
                            allChecked = false;
                    }
                    if (allChecked)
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
        /// The editor is modal, so the tree is rebuilt only after it closes and any new file is
        /// then listed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            MessageEditor msgEditor = new MessageEditor();

            msgEditor.ShowDialog();
            BindFiles();
            tvPrograms.ExpandAll();
        }

        /// <summary>
        /// First counts the checked files so that it can warn when none is selected. It then opens
        /// the editor modally for the first checked file in tree order only and returns straight
        /// after.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string currentPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;

            TreeNode rootNode = tvPrograms.Nodes[0];

            int totalCount = 0;
            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                var files = fileDirectory.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                    {
                        totalCount++;
                    }
                }
            }
            if (totalCount == 0)
            {
                // Hindi prompt shown when no file is checked.
                MessageBox.Show("संपादित करने के लिए कम से कम एक प्रोग्राम का चयन करें");
            }
            else
            {

                foreach (TreeNode folderNode in rootNode.Nodes)
                {
                    var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                    var files = fileDirectory.GetFiles("*.txt");

                    foreach (TreeNode fileNode in folderNode.Nodes)
                    {
                        if (fileNode.Checked)
                        {
                            string filePath = currentPath + "\\Files\\" + folderNode.Text + "\\" + fileNode.Text + ".txt";

                            MessageEditor msgEditor = new MessageEditor(filePath);

                            msgEditor.ShowDialog();

                            return;
                        }
                    }

                }
                BindFiles();
            }
        }

        /// <summary>
        /// Counts the checked files, asks for Yes/No confirmation, then deletes each checked file
        /// that IsFileLocked reports as free. For each file it cannot open it shows a message
        /// instead. The tree is rebuilt afterwards so that deleted files disappear.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string currentPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;

            int totalCount = 0;

            TreeNode rootNode = tvPrograms.Nodes[0];

            foreach (TreeNode folderNode in rootNode.Nodes)
            {
                var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                var files = fileDirectory.GetFiles("*.txt");

                foreach (TreeNode fileNode in folderNode.Nodes)
                {
                    if (fileNode.Checked)
                        totalCount++;                    
                }
            }

            if (totalCount > 0)
            {
                // Only a Yes answer deletes anything; No leaves the files and the tree unchanged.
                DialogResult res = MessageBox.Show("आप फाइल को नष्ट करना चाहते हैं आप यकीन कर रहे हैं (ओं)", "Confirm", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    foreach (TreeNode folderNode in rootNode.Nodes)
                    {
                        var fileDirectory = new DirectoryInfo(currentPath + "\\Files\\" + folderNode.Text);
                        var files = fileDirectory.GetFiles("*.txt");

                        foreach (TreeNode fileNode in folderNode.Nodes)
                        {
                            if (fileNode.Checked)
                            {
                                string file = currentPath + "\\Files\\" + folderNode.Text + "\\" + fileNode.Text + ".txt";
                                bool isLocked = IsFileLocked(new FileInfo(file));
                                if (!isLocked)
                                    File.Delete(file);
                                else
                                    MessageBox.Show("प्रयोग में है जो फ़ाइल को नष्ट नहीं किया जा सकता");
                            }
                        }

                    }

                    BindFiles();
                    tvPrograms.ExpandAll();
                    tvPrograms.Select();
                }
            }
            else
            {
                MessageBox.Show("नष्ट करने के लिए कार्यक्रम (एस) का चयन करें");
            }
        }

        /// <summary>
        /// Only OK updates the shared font; Cancel keeps the previous one. The choice is written to
        /// disk only when Start calls SaveSetting.
        /// </summary>
        private void btnFont_Click(object sender, EventArgs e)
        {
            DialogResult result = messageFontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {

                Common.messageFont = messageFontDialog.Font;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

            string fullPath = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName;
            // Help.chm is expected in a Help folder next to the executable.
            fullPath += @"//Help//Help.chm";

            Help.ShowHelp(this, fullPath);
        }

        /// <summary>
        /// Shows a single message inside the preview group box, then hides it after 100 ms through
        /// previewTimer. The message list is reloaded from the checked files first, so the preview
        /// reflects the current check marks.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            if (Common.messageFont != null)
            {
                lblPreview.Font = Common.messageFont;
            }
            ReadMessageFromFile();

            Common.SetNextMessage();

            lblPreview.Visible = true;
            lblPreview.Text = Common.currentMessage;
            int groupBoxWidth = grpPreview.Width;
            int labelWidth = lblPreview.Width;
            // The label is centred horizontally. For example, a group width of 443 and a label
            // width of 84 give (443 - 84) / 2 = 179.
            int labelPosition = (groupBoxWidth - labelWidth) / 2;

            lblPreview.Left = labelPosition;

            previewTimer.Interval = 100;
            previewTimer.Enabled = true;
            previewTimer.Start();
        }

        /// <summary>
        /// Checks both timing fields and loads the messages. It then starts the interval timer,
        /// swaps the tray menu to show Suspend, minimizes (the Resize handler then hides to the
        /// tray), saves the settings and updates the Run key. Any exception, such as
        /// FormatException from an empty field, is shown in a message box.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                //Needed Validation
                if (Convert.ToInt32(txtDisplayDuration.Text) == 0)
                {
                    MessageBox.Show("Display Duration can not be 0");
                    return;
                }
                else if (Convert.ToInt32(txtDisplayInterval.Text) == 0)
                {
                    MessageBox.Show("Display Interval can not be 0");
                    return;
                }

                //Get Message from files :)
                ReadMessageFromFile();

                MessageDurationTimer.Enabled = true;
                // The interval field is in seconds and is converted to milliseconds: "5" becomes
                // 5000. With MaxLength 5 the largest value, 99999, gives 99,999,000 ms, which fits
                // in an int.
                MessageDurationTimer.Interval = Convert.ToInt32(txtDisplayInterval.Text) * 1000;
                MessageDurationTimer.Start();
                suspendMessages.Visible = true;
                resumeMessages.Visible = false;
                // Minimizing raises Resize, which hides the window and shows the tray icon; the
                // timer keeps running while hidden.
                WindowState = FormWindowState.Minimized;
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

        /// <summary>
        /// Brings the window back from the tray and halts the message cycle; the hidden popup label
        /// is cleared too.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Show();
            // Setting Normal also raises Resize, which hides the tray icon and stops the timers as
            // well.
            WindowState = FormWindowState.Normal;

            notifyIcon1.Visible = false;


            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;

        }

        /// <summary>
        /// Fires once per display interval. It starts the hide timer, advances to the next message,
        /// applies the font and opacity, and places the popup at a random point inside the primary
        /// screen's working area.
        /// </summary>
        private void MessageDurationTimer_Tick(object sender, EventArgs e)
        {
            Random rand = new Random();
            int randomLeft = 0;
            int randomTop = 0;


            #region Show Label to Random position
            MessageShowTimer.Enabled = true;
            // The duration field is used as milliseconds without conversion: "100" keeps the popup
            // visible for 100 ms.
            MessageShowTimer.Interval = Convert.ToInt32(txtDisplayDuration.Text);
            MessageShowTimer.Start();

            Common.SetNextMessage();

            if (Common.messageFont != null)
                testform.Font = Common.messageFont;
            testform.lblMessage.Visible = true;
            testform.lblMessage.Text = Common.currentMessage;

            int difference = Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width;

            // When the label is wider than the working area the popup is pinned to the left edge.
            // Otherwise Left falls in [0, width - labelWidth); for example 1920 - 300 gives 0 to
            // 1619.
            if (difference < 0)
                randomLeft = 0;
            else
                randomLeft = rand.Next(0, Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width);

            randomTop = rand.Next(0, Screen.PrimaryScreen.WorkingArea.Height - testform.lblMessage.Height);
            // Maps the slider's 0 to 100 onto the form's 0.0 to 1.0 opacity; 75 gives 0.75.
            testform.Opacity = opacitySlider.Value * 0.01;
                // An empty message is not shown, but the hide timer still runs and simply hides
                // the popup again.
                if (Common.currentMessage != string.Empty)
                {
                    testform.lblMessage.AutoSize = true;
                    testform.AutoSize = true;
                    testform.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                    testform.Show();
                    testform.Top = randomTop;
                    testform.Left = randomLeft;
                }
            #endregion
        }

        private void previewTimer_Tick(object sender, EventArgs e)
        {
            lblPreview.Visible = false;
            previewTimer.Stop();
        }

        /// <summary>
        /// One-shot: it hides the popup and stops itself, so the next show waits for the following
        /// interval tick.
        /// </summary>
        private void MessageShowTimer_Tick(object sender, EventArgs e)
        {
            testform.Hide();
            MessageShowTimer.Stop();
        }

        private void txtDisplayInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character code 8) are let through; every other key is
            // swallowed by setting Handled.
            if (char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same filter as the interval field: digits and backspace only.
        /// </summary>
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

        /// <summary>
        /// Minimizing moves the program to the tray: the icon shows, a balloon tip appears for 500
        /// ms and the window is hidden. Any other state hides the icon and stops both timers, so
        /// restoring always pauses the messages until Start is pressed again.
        /// </summary>
        private void frmProsperityPower_Resize(object sender, EventArgs e)
        {
            if (FormWindowState.Minimized == WindowState)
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
        /// Tray menu counterpart of the icon double-click; it behaves the same way.
        /// </summary>
        private void mnuOpenMainScreen_Click(object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;

            notifyIcon1.Visible = false;


            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;
        }

        /// <summary>
        /// Pauses both timers while staying in the tray, and swaps which of the two tray items is
        /// visible.
        /// </summary>
        private void suspendMessages_Click(object sender, EventArgs e)
        {
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();

            resumeMessages.Visible = true;
            suspendMessages.Visible = false;
        }

        /// <summary>
        /// Restarts both timers. Starting the show timer with no popup on screen only produces one
        /// extra hide when it fires.
        /// </summary>
        private void resumeMessages_Click(object sender, EventArgs e)
        {
            MessageShowTimer.Start();
            MessageDurationTimer.Start();

            suspendMessages.Visible = true;
            resumeMessages.Visible = false;
        }

        private void menuvisitOurSite_Click(object sender, EventArgs e)
        {
            // Opens the publisher's web address through the shell, which hands it to the default
            // browser.
            ProcessStartInfo sInfo = new ProcessStartInfo("http://www.publisher-site.example//");
            System.Diagnostics.Process.Start(sInfo);
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            // Closes the tray context menu without doing anything else.
            contextMenuStrip1.Hide();

        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            // Closes this form; the ApplicationExit handler then removes the tray icon.
            Close();
        }

        /// <summary>
        /// Disposes the components container, which owns the timers, the tray icon and the context
        /// menu created with it.
        /// </summary>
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
        /// Container that owns the non-visual components, so that Dispose can release them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds and lays out every control and hooks up all event handlers. Defaults set here
        /// include 5 s for the interval, 100 ms for the duration, a 5-character limit on both
        /// fields, and an opacity slider from 0 to 100 starting at 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProsperityPower));
            this.grpPreview = new System.Windows.Forms.GroupBox();
            this.lblPreview = new System.Windows.Forms.Label();
            this.lblMiliseconds = new System.Windows.Forms.Label();
            this.chkStartUp = new System.Windows.Forms.CheckBox();
            this.txtDisplayDuration = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSeconds = new System.Windows.Forms.Label();
            this.txtDisplayInterval = new System.Windows.Forms.TextBox();
            this.tvPrograms = new System.Windows.Forms.TreeView();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblOpacity = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.opacitySlider = new System.Windows.Forms.TrackBar();
            this.lblDisplaySecont = new System.Windows.Forms.Label();
            this.grpFrequency = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.grpContrast = new System.Windows.Forms.GroupBox();
            this.messageFontDialog = new System.Windows.Forms.FontDialog();
            this.previewTimer = new System.Windows.Forms.Timer(this.components);
            this.MessageShowTimer = new System.Windows.Forms.Timer(this.components);
            this.MessageDurationTimer = new System.Windows.Forms.Timer(this.components);
            this.menuCancel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuvisitOurSite = new System.Windows.Forms.ToolStripMenuItem();
            this.resumeMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.suspendMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenMainScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnFont = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.grpPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).BeginInit();
            this.grpFrequency.SuspendLayout();
            this.grpContrast.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPreview
            // 
            this.grpPreview.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.grpPreview.Controls.Add(this.lblPreview);
            this.grpPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpPreview.Location = new System.Drawing.Point(126, 440);
            this.grpPreview.Name = "grpPreview";
            this.grpPreview.Size = new System.Drawing.Size(443, 64);
            this.grpPreview.TabIndex = 74;
            this.grpPreview.TabStop = false;
            // 
            // lblPreview
            // 
            this.lblPreview.AutoSize = true;
            this.lblPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPreview.Location = new System.Drawing.Point(165, 28);
            this.lblPreview.Name = "lblPreview";
            this.lblPreview.Size = new System.Drawing.Size(84, 13);
            this.lblPreview.TabIndex = 8;
            this.lblPreview.Text = "इस पूर्वावलोकन है";
            // 
            // lblMiliseconds
            // 
            this.lblMiliseconds.AutoSize = true;
            this.lblMiliseconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMiliseconds.Location = new System.Drawing.Point(95, 37);
            this.lblMiliseconds.Name = "lblMiliseconds";
            this.lblMiliseconds.Size = new System.Drawing.Size(54, 13);
            this.lblMiliseconds.TabIndex = 5;
            this.lblMiliseconds.Text = "मिलीसेकंड";
            // 
            // chkStartUp
            // 
            this.chkStartUp.AutoSize = true;
            this.chkStartUp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkStartUp.Location = new System.Drawing.Point(126, 525);
            this.chkStartUp.Name = "chkStartUp";
            this.chkStartUp.Size = new System.Drawing.Size(156, 17);
            this.chkStartUp.TabIndex = 76;
            this.chkStartUp.Text = "Windows के साथ स्वतः आरंभ";
            this.chkStartUp.UseVisualStyleBackColor = true;
            // 
            // txtDisplayDuration
            // 
            this.txtDisplayDuration.Location = new System.Drawing.Point(48, 32);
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
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "के लिए";
            // 
            // lblSeconds
            // 
            this.lblSeconds.AutoSize = true;
            this.lblSeconds.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSeconds.Location = new System.Drawing.Point(109, 16);
            this.lblSeconds.Name = "lblSeconds";
            this.lblSeconds.Size = new System.Drawing.Size(38, 13);
            this.lblSeconds.TabIndex = 2;
            this.lblSeconds.Text = "सेकण्ड";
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
            // tvPrograms
            // 
            this.tvPrograms.CheckBoxes = true;
            this.tvPrograms.Location = new System.Drawing.Point(10, 134);
            this.tvPrograms.Name = "tvPrograms";
            this.tvPrograms.Size = new System.Drawing.Size(349, 246);
            this.tvPrograms.TabIndex = 66;
            this.tvPrograms.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPrograms_AfterSelect);
            this.tvPrograms.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPrograms_NodeMouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(10, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 13);
            this.label2.TabIndex = 65;
            this.label2.Text = "प्रभावशाली कार्यक्रम चुनें";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMin.Location = new System.Drawing.Point(23, 31);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(24, 13);
            this.lblMin.TabIndex = 13;
            this.lblMin.Text = "मिन";
            // 
            // lblOpacity
            // 
            this.lblOpacity.AutoSize = true;
            this.lblOpacity.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOpacity.Location = new System.Drawing.Point(81, 31);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(39, 13);
            this.lblOpacity.TabIndex = 11;
            this.lblOpacity.Text = "लेबल 1";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblMax.Location = new System.Drawing.Point(143, 31);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(27, 13);
            this.lblMax.TabIndex = 12;
            this.lblMax.Text = "मैक्स";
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
            // lblDisplaySecont
            // 
            this.lblDisplaySecont.AutoSize = true;
            this.lblDisplaySecont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDisplaySecont.Location = new System.Drawing.Point(10, 15);
            this.lblDisplaySecont.Name = "lblDisplaySecont";
            this.lblDisplaySecont.Size = new System.Drawing.Size(52, 13);
            this.lblDisplaySecont.TabIndex = 0;
            this.lblDisplaySecont.Text = "हर प्रदर्शन";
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
            this.grpFrequency.TabIndex = 67;
            this.grpFrequency.TabStop = false;
            this.grpFrequency.Text = "आवृत्ति";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(427, 99);
            this.label3.TabIndex = 63;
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
            this.grpContrast.TabIndex = 68;
            this.grpContrast.TabStop = false;
            this.grpContrast.Text = "कंट्रास्ट";
            // 
            // messageFontDialog
            // 
            this.messageFontDialog.Color = System.Drawing.SystemColors.ControlText;
            // 
            // previewTimer
            // 
            this.previewTimer.Tick += new System.EventHandler(this.previewTimer_Tick);
            // 
            // MessageShowTimer
            // 
            this.MessageShowTimer.Tick += new System.EventHandler(this.MessageShowTimer_Tick);
            // 
            // MessageDurationTimer
            // 
            this.MessageDurationTimer.Tick += new System.EventHandler(this.MessageDurationTimer_Tick);
            // 
            // menuCancel
            // 
            this.menuCancel.Name = "menuCancel";
            this.menuCancel.Size = new System.Drawing.Size(173, 22);
            this.menuCancel.Text = "रद्द";
            this.menuCancel.Click += new System.EventHandler(this.menuCancel_Click);
            // 
            // menuvisitOurSite
            // 
            this.menuvisitOurSite.Name = "menuvisitOurSite";
            this.menuvisitOurSite.Size = new System.Drawing.Size(173, 22);
            this.menuvisitOurSite.Text = "हमारी साइट पर जाएँ";
            this.menuvisitOurSite.Click += new System.EventHandler(this.menuvisitOurSite_Click);
            // 
            // resumeMessages
            // 
            this.resumeMessages.Name = "resumeMessages";
            this.resumeMessages.Size = new System.Drawing.Size(173, 22);
            this.resumeMessages.Text = "Resume Messages";
            this.resumeMessages.Click += new System.EventHandler(this.resumeMessages_Click);
            // 
            // suspendMessages
            // 
            this.suspendMessages.Name = "suspendMessages";
            this.suspendMessages.Size = new System.Drawing.Size(173, 22);
            this.suspendMessages.Text = "Suspend Messages";
            this.suspendMessages.Click += new System.EventHandler(this.suspendMessages_Click);
            // 
            // mnuOpenMainScreen
            // 
            this.mnuOpenMainScreen.Name = "mnuOpenMainScreen";
            this.mnuOpenMainScreen.Size = new System.Drawing.Size(173, 22);
            this.mnuOpenMainScreen.Text = "ओपन मुख्य स्क्रीन";
            this.mnuOpenMainScreen.Click += new System.EventHandler(this.mnuOpenMainScreen_Click);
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
            // menuExit
            // 
            this.menuExit.Name = "menuExit";
            this.menuExit.Size = new System.Drawing.Size(173, 22);
            this.menuExit.Text = "बाहर जाएं";
            this.menuExit.Click += new System.EventHandler(this.menuExit_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.BalloonTipText = "ProsperityPower";
            this.notifyIcon1.BalloonTipTitle = "ProsperityPower";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "ProsperityPower";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // btnPreview
            // 
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.TEST_button;
            this.btnPreview.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPreview.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnPreview.Location = new System.Drawing.Point(10, 450);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(110, 45);
            this.btnPreview.TabIndex = 75;
            this.btnPreview.Text = "टेस्ट";
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.HELP_button;
            this.btnHelp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(501, 386);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(117, 48);
            this.btnHelp.TabIndex = 73;
            this.btnHelp.Text = "मदद";
            this.btnHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnFont
            // 
            this.btnFont.FlatAppearance.BorderSize = 0;
            this.btnFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFont.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.FONT_button;
            this.btnFont.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFont.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFont.Location = new System.Drawing.Point(372, 386);
            this.btnFont.Name = "btnFont";
            this.btnFont.Size = new System.Drawing.Size(123, 48);
            this.btnFont.TabIndex = 72;
            this.btnFont.Text = "फ़ॉन्ट";
            this.btnFont.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFont.UseVisualStyleBackColor = true;
            this.btnFont.Click += new System.EventHandler(this.btnFont_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.DELETE_button;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnDelete.Location = new System.Drawing.Point(249, 386);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(117, 48);
            this.btnDelete.TabIndex = 71;
            this.btnDelete.Text = "हटाना";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.EDIT_button_;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEdit.Location = new System.Drawing.Point(126, 386);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(117, 48);
            this.btnEdit.TabIndex = 70;
            this.btnEdit.Text = "संपादित करें";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.NEW_button;
            this.btnNew.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnNew.Location = new System.Drawing.Point(10, 386);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(110, 48);
            this.btnNew.TabIndex = 69;
            this.btnNew.Text = "नई";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnStart
            // 
            this.btnStart.FlatAppearance.BorderSize = 0;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.btnStart.Image = global::NordeFen.ProsperityPower.Hindi.Properties.Resources.OK;
            this.btnStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnStart.Location = new System.Drawing.Point(459, 10);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(156, 86);
            this.btnStart.TabIndex = 64;
            this.btnStart.Text = "स्टार्ट";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // frmProsperityPower
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(629, 553);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.grpPreview);
            this.Controls.Add(this.chkStartUp);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.tvPrograms);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.grpFrequency);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.grpContrast);
            this.Controls.Add(this.btnFont);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProsperityPower";
            this.Text = "ProsperityPower में आपका स्वागत है";
            this.Load += new System.EventHandler(this.frmProsperityPower_Load);
            this.Resize += new System.EventHandler(this.frmProsperityPower_Resize);
            this.grpPreview.ResumeLayout(false);
            this.grpPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opacitySlider)).EndInit();
            this.grpFrequency.ResumeLayout(false);
            this.grpFrequency.PerformLayout();
            this.grpContrast.ResumeLayout(false);
            this.grpContrast.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.GroupBox grpPreview;
        private System.Windows.Forms.Label lblPreview;
        private System.Windows.Forms.Label lblMiliseconds;
        private System.Windows.Forms.CheckBox chkStartUp;
        private System.Windows.Forms.TextBox txtDisplayDuration;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblSeconds;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.TextBox txtDisplayInterval;
        private System.Windows.Forms.TreeView tvPrograms;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.TrackBar opacitySlider;
        private System.Windows.Forms.Label lblDisplaySecont;
        private System.Windows.Forms.GroupBox grpFrequency;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox grpContrast;
        private System.Windows.Forms.Button btnFont;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.FontDialog messageFontDialog;
        /// <summary>
        /// Hides the preview label after the 100 ms set in btnPreview_Click.
        /// </summary>
        private System.Windows.Forms.Timer previewTimer;
        /// <summary>
        /// One-shot timer that hides the popup after the display duration in milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer MessageShowTimer;
        /// <summary>
        /// Repeating timer whose interval, in seconds times 1000, sets how often a message is
        /// shown.
        /// </summary>
        private System.Windows.Forms.Timer MessageDurationTimer;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ToolStripMenuItem menuCancel;
        private System.Windows.Forms.ToolStripMenuItem menuvisitOurSite;
        private System.Windows.Forms.ToolStripMenuItem resumeMessages;
        private System.Windows.Forms.ToolStripMenuItem suspendMessages;
        private System.Windows.Forms.ToolStripMenuItem mnuOpenMainScreen;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuExit;
        /// <summary>
        /// Tray icon that appears while the window is minimized; its double-click and context menu
        /// bring the window back or control the messages.
        /// </summary>
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btnStart;
    }
}
