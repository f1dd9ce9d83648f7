/*
 * Flashes lines of text the user picked at random screen spots while the main window waits in the
 * notification area. BindFiles builds a three-level tree from disk: a root node, one node per
 * folder under Files, and one node per .txt file. It also restores check marks, font, opacity and
 * timing from Setting.ini. ReadMessageFromFile puts every line of the checked files into the
 * shared Common.Messages list. Start checks the two numeric fields, loads the messages, starts
 * MessageDurationTimer, minimizes the window and saves settings and the startup entry. Each
 * MessageDurationTimer tick shows testform and arms MessageShowTimer, whose tick hides it again;
 * opening the main screen stops both timers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

namespace NordeFen.ProsperityPower.French
{
    public partial class frmProsperityPower : Form
    {
        /// <summary>
        /// Created in Load and reused for every flash, so it is hidden rather than closed between
        /// messages; the timer ticks, the double-click handler and the menu handlers all assume
        /// Load has already run.
        /// </summary>
        TestForm testform;
        #region constructor and form events

        private DateTime installDate = new DateTime(2014, 12, 23);
        private DateTime finishDate;
        public frmProsperityPower()
        {
            // Only builds controls and wires handlers; the tree, font and timing values are filled
            // in by Load through BindFiles.
            InitializeComponent();
        }
        //language class
        public void SetCultureInfo()
        {
            string cultureName = "fr-FR";
            // Only direct children of the form are visited, so controls nested inside the group
            // boxes keep the values the designer gave them. ApplyResources matches resources by
            // each control's Name.
            foreach (Control ctr in this.Controls)
            {
                ComponentResourceManager res =
                    new ComponentResourceManager(typeof(frmProsperityPower));
                res.ApplyResources(ctr, ctr.Name, new System.Globalization.CultureInfo(cultureName));
            }
        }
        //load main form
        private void frmProsperityPower_Load(object sender, EventArgs e)
        {
            // Runs before BindFiles, so the values BindFiles loads into controls are set after the
            // resource text and are not replaced by it.
            SetCultureInfo();
            finishDate = installDate.AddDays(8);

            BindFiles();
            // Shows the slider as a percentage, for example 75 becomes "75%"; opacitySlider_Scroll
            // keeps it current.
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
            testform = new TestForm();
            // The preview label stays hidden until btnPreview_Click shows it for one timer
            // interval.
            lblPreview.Visible = false;
            tvPrograms.ExpandAll();

            // OnApplicationExit hides and disposes the tray icon when the application shuts down.
            Application.ApplicationExit += new EventHandler(this.OnApplicationExit);
        }
        /// <summary>
        /// add programe in windows start up program
        /// </summary>
        public void StartProgramInStartup()
        {
            string appName = Application.ProductName;
            string appPath = Application.ExecutablePath;
            // The key is opened writable under the current user's Run key, so no machine-wide
            // rights are needed.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            // The value is named after ProductName and replaces any existing value of that name;
            // the path is wrapped in quotes so paths with spaces stay one argument.
            registryKey.SetValue(appName, "\"" + appPath + "\"");
            registryKey.Close();
        }
        /// <summary>
        /// remove from windows start up
        /// </summary>
        public void RemoveProgramFromStartUp()
        {
            string appName = Application.ProductName;
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
            // Passing false means no exception is raised when the value is already absent.
            registryKey.DeleteValue(appName, false);
            registryKey.Close();
        }
        #endregion constructor ends

        #region private methods              
        /// <summary>
        /// reading file
        /// </summary>
        public void BindFiles()
        {
            //----checked load uncheck load
            tvPrograms.Nodes.Clear();
            // Other methods all read tvPrograms.Nodes[0], so this must remain the single top node
            // that holds the folder nodes.
            tvPrograms.Nodes.Add("ProsperityPower");

            // Setting.ini is looked up in the folder that holds the executable.
            string fileName = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(fileName);

            // Clears any previously loaded lines; they are reloaded from the checked files when a
            // preview or Start runs.
            Common.Messages = new List<string>();
            string dir = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            DirectoryInfo dirInfo = new DirectoryInfo(dir + "//Files");
            var folders = dirInfo.GetDirectories();
            var rootNode = tvPrograms.Nodes[0];
            // Folders are added in descending name order, so a folder named B appears above one
            // named A.
            foreach (var folder in folders.OrderByDescending(C => C.Name))
            {
                var folderNode = new TreeNode(folder.Name);
                var files = folder.GetFiles("*.txt");
                foreach (var file in files)
                {
                    // The node text is the file name without its extension, e.g. Money.txt becomes
                    // Money; later handlers add ".txt" back to find the file.
                    var fileNode = new TreeNode(file.Name.Replace(".txt", string.Empty));
                    var setting = ini.GetSetting("PROGRAMMES", file.Name.Replace(".txt", string.Empty));
                    // Only the exact value "1" in the PROGRAMMES section checks the file; any
                    // other or missing value leaves it unchecked.
                    if (setting == "1")
                        fileNode.Checked = true;
                    folderNode.Nodes.Add(fileNode);
                }
                rootNode.Nodes.Add(folderNode);
            }
            //for font reading
            var faceName = ini.GetSetting("FONT", "FaceName");
            var size = ini.GetSetting("FONT", "Size");
            var bold = ini.GetSetting("FONT", "Bold");
            var underline = ini.GetSetting("FONT", "Underline");
            var strikeout = ini.GetSetting("FONT", "StrikeOut");
            var italic = ini.GetSetting("FONT", "Italic");
            //for opacity reading
            var opacity = ini.GetSetting("GENERAL", "Opacity");
            // Convert.ToInt32 returns 0 for a null string; non-numeric text throws, and a value
            // outside the slider's 0 to 100 range makes the TrackBar throw.
            opacitySlider.Value = Convert.ToInt32(opacity);
            // The font is rebuilt only when both the face name and the size exist; otherwise
            // Common.messageFont keeps whatever it held.
            if (faceName != null && size != null)
            {
                Common.messageFont = new Font(new FontFamily(faceName), float.Parse(size));
                // Each flag set to "1" is toggled onto the current style with XOR; starting from a
                // plain font, Bold and Italic both "1" gives Bold and Italic.
                if (bold == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Bold);
                if (underline == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Underline);
                if (strikeout == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Strikeout);
                if (italic == "1")
                    Common.messageFont = new Font(Common.messageFont, Common.messageFont.Style ^ FontStyle.Italic);
                // The font dialog then opens with the saved font preselected.
                messageFontDialog.Font = Common.messageFont;
            }
            //for display frequency
            var interval = ini.GetSetting("GENERAL", "DisplayEvery");
            var displayFor = ini.GetSetting("GENERAL", "DisplayFor");
            // The two fields receive the raw INI text. A missing key leaves them empty or null,
            // and btnStart_Click then fails in Convert.ToInt32 and shows the error.
            txtDisplayInterval.Text = interval;
            txtDisplayDuration.Text = displayFor;
        }
        /// <summary>
        /// read message from file
        /// </summary>
        public void ReadMessageFromFile()
        {
            // The list is rebuilt on every call, so lines from files that have since been
            // unchecked do not stay in it.
            Common.Messages = new List<string>();
            string dir = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            var rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode folder in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                var files = dirInfo.GetFiles("*.txt");
                foreach (TreeNode fileNode in folder.Nodes)
                {
                    // Only file-level nodes are read; checks on folder nodes matter only through
                    // the child propagation in tvPrograms_NodeMouseClick.
                    if (fileNode.Checked)
                    {
                        // First throws if the file named by the node has been removed from disk
                        // since the tree was built.
                        var fullPath = files.Where(f => f.Name == fileNode.Text + ".txt").First().FullName;
                        using (var stream = new StreamReader(fullPath, Encoding.Default))
                        {
                            string msg = string.Empty;
                            // Every line, empty ones included, becomes one message; an empty
                            // message is skipped when MessageDurationTimer_Tick decides whether to
                            // show the form.
                            while ((msg = stream.ReadLine()) != null)
                            {
                                Common.Messages.Add(msg);
                            }
                        }
                    }
                }
            }
        }
        #endregion private methods
        /// <summary>
        /// dispose all
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnApplicationExit(object sender, EventArgs e)
        {
            // Any exception while tearing down the icon is swallowed, so application exit
            // continues.
            try
            {
                if (this.notifyIcon1 != null)
                {
                    this.notifyIcon1.Visible = false;
                    this.notifyIcon1.Icon = null;
                    this.notifyIcon1.Dispose();
                    // Setting the field to null makes any later call skip this block.
                    this.notifyIcon1 = null;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// checked all nodes
        /// </summary>
        /// <param name="node"></param>
        public void SelectChildNodes(TreeNode node)
        {
            // Recurses through every descendant, so checking the root checks every folder and file
            // below it.
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = true;
                if (child.Nodes.Count > 0)
                    SelectChildNodes(child);
            }
        }
        /// <summary>
        /// unCheck all nodes
        /// </summary>
        /// <param name="node"></param>
        public void UnSelectChildNodes(TreeNode node)
        {
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = false;
                if (child.Nodes.Count > 0)
                    UnSelectChildNodes(child);
            }
        }
        /// <summary>
        /// save setting
        /// </summary>
        private void SaveSetting()
        {
            string fileName = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName + "//Setting.ini";
            IniParser ini = new IniParser(fileName);

            string dir = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            var rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode folder in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                var files = dirInfo.GetFiles("*.txt");
                foreach (TreeNode fileNode in folder.Nodes)
                {
                    ini.AddSetting("Programmes", fileNode.Text, Convert.ToInt16(fileNode.Checked).ToString());
                }
            }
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
            ini.AddSetting("GENERAL", "DisplayEvery", txtDisplayInterval.Text);
            ini.AddSetting("GENERAL", "DisplayFor", txtDisplayDuration.Text);
            ini.AddSetting("GENERAL", "Opacity", opacitySlider.Value.ToString());
            ini.SaveSettings();
        }
        /// <summary>
        /// check if file is used or not
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        private bool IsFileLocked(FileInfo file)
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
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }
        /// <summary>
        /// check all nodes and uncheck all nodes when clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvPrograms_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Handles the node's current check state. When it is checked, all descendants are
            // checked, and the parent is checked only if every sibling is checked too. When it is
            // unchecked, all descendants and the parent are unchecked. Only the direct parent is
            // updated; a grandparent such as the root keeps its state.
            if (e.Node.Checked)
            {
                SelectChildNodes(e.Node);
                if (e.Node.Parent != null)
                {
                    // Any unchecked sibling, the clicked node included, clears the flag, so the
                    // parent is checked only when the whole level is checked.
                    bool flag = true;
                    foreach (TreeNode node in e.Node.Parent.Nodes)
                    {
                        if (!node.Checked)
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
            var topNode = e.Node.Nodes;
        }
        /// <summary>
        /// apply/display changes on performing opacity
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opacitySlider_Scroll(object sender, EventArgs e)
        {
            lblOpacity.Text = opacitySlider.Value.ToString() + "%";
        }
        /// <summary>
        /// create new file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            MessageEditor messageEditor = new MessageEditor();
            // ShowDialog blocks until the editor closes; BindFiles then reloads the tree so new
            // files appear, with check marks taken from Setting.ini rather than from the tree as
            // it was.
            messageEditor.ShowDialog();
            BindFiles();
            tvPrograms.ExpandAll();
        }
        /// <summary>
        /// edit file
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            string dir = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            var rootNode = tvPrograms.Nodes[0];
            // The first pass only counts checked file nodes, to choose between the warning and the
            // editor.
            int checkCounter = 0;
            foreach (TreeNode folder in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                var files = dirInfo.GetFiles("*.txt");
                foreach (TreeNode fileNode in folder.Nodes)
                {
                    if (fileNode.Checked)
                        checkCounter++;
                }
            }
            if (checkCounter == 0)
            {
                MessageBox.Show("S'il vous plaît sélectionner au moins un programme pour éditer");
            }
            else
            {
                // Opens the editor for the first checked file in tree order; the return exits the
                // handler once that editor closes, so with two files checked only the first is
                // opened.
                foreach (TreeNode folder in rootNode.Nodes)
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                    var files = dirInfo.GetFiles("*.txt");
                    foreach (TreeNode fileNode in folder.Nodes)
                    {
                        if (fileNode.Checked)
                        {
                            // The path uses the same Files\folder\name.txt layout that BindFiles
                            // scanned.
                            var fullPath = dir + "\\Files\\" + folder.Text + "\\" + fileNode.Text + ".txt";
                            MessageEditor messageEditor = new MessageEditor(fullPath);
                            messageEditor.ShowDialog();
                            return;
                        }
                    }
                }
                BindFiles();
            }
        }
        /// <summary>
        /// delete
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string dir = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            // Counting first decides whether to ask for confirmation or to show the message asking
            // the user to select programs.
            var nodesChecked = 0;
            var rootNode = tvPrograms.Nodes[0];
            foreach (TreeNode folder in rootNode.Nodes)
            {
                DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                var files = dirInfo.GetFiles("*.txt");
                foreach (TreeNode fileNode in folder.Nodes)
                {
                    if (fileNode.Checked)
                        nodesChecked++;
                }
            }
            if (nodesChecked > 0)
            {
                DialogResult result = System.Windows.Forms.MessageBox.Show("Êtes-vous sûr de vouloir supprimer le fichier (s)", "Confirm", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    foreach (TreeNode folder in rootNode.Nodes)
                    {
                        DirectoryInfo dirInfo = new DirectoryInfo(dir + "\\Files\\" + folder.Text);
                        var files = dirInfo.GetFiles("*.txt");
                        foreach (TreeNode fileNode in folder.Nodes)
                        {
                            if (fileNode.Checked)
                            {
                                var fullPath = dir + "\\Files\\" + folder.Text + "\\" + fileNode.Text + ".txt";
                                // IsFileLocked tries an exclusive open; any IOException, including
                                // a missing file, counts as locked, and each such file shows its
                                // own message box instead of being deleted.
                                var flag = IsFileLocked(new FileInfo(fullPath));
                                if (!flag)
                                    File.Delete(fullPath);
                                else
                                    System.Windows.Forms.MessageBox.Show("Vous ne pouvez pas supprimer le fichier qui est en cours d'utilisation");
                            }
                        }
                    }
                    // The tree is rebuilt from disk, and check marks come back from Setting.ini.
                    BindFiles();
                    tvPrograms.ExpandAll();
                    tvPrograms.Select();
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("S'il vous plaît sélectionner le programme (s) pour supprimer");
            }
        }
        /// <summary>
        /// change font
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFont_Click(object sender, EventArgs e)
        {
            DialogResult result = messageFontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // The chosen font is held in Common for the preview and the flashes; it is written
                // to Setting.ini only when SaveSetting runs from Start.
                Common.messageFont = messageFontDialog.Font;
            }
        }
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string filename = new FileInfo(System.Reflection.Assembly.GetEntryAssembly().Location).Directory.FullName;
            filename += "//Help//Help.chm";
            // Opens Help.chm from the Help folder next to the executable.
            Help.ShowHelp(this, filename);
        }
        /// <summary>
        /// display view message for quick 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Without a chosen font the label keeps its current one.
            if (Common.messageFont != null)
            {
                lblPreview.Font = Common.messageFont;
            }
            // The preview uses the same path as the real flashes: load the checked files, advance
            // Common to the next message, then show Common.currentMessage.
            ReadMessageFromFile();
            Common.SetNextMessage();
            lblPreview.Visible = true;
            lblPreview.Text = Common.currentMessage;
            var grpWidth = grpPreview.Width;
            var lblwidth = lblPreview.Width;
            // Centers the auto-sized label inside the group; for a group width of 443 and a label
            // width of 78, left is (443 - 78) / 2 = 182 after integer division.
            var left = (grpWidth - lblwidth) / 2;
            lblPreview.Left = left;
            previewTimer.Interval = 100;//display message for 100 miliseconds
            // previewTimer_Tick hides the label and stops the timer, so the preview flashes only
            // once.
            previewTimer.Enabled = true;
            previewTimer.Start();
        }

        #region end programme

        private void frmProsperityPower_Resize(object sender, EventArgs e)
        {
            // Minimizing hides the window and shows the tray icon with a balloon tip. Any other
            // state stops both timers, so messages only flash while the window is minimized.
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

        private void txtDisplayInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (character code 8) are let through; every other key press
            // is marked handled and dropped.
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        /// <summary>
        /// Same rule as the interval box; with MaxLength 5 the duration can be at most 99999
        /// milliseconds.
        /// </summary>
        private void txtDisplayDuration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
                e.Handled = true;
        }

        private void previewTimer_Tick(object sender, EventArgs e)
        {
            lblPreview.Visible = false;
            // Stopping here makes the preview a single 100 millisecond flash.
            previewTimer.Stop();
        }

        private void MessageShowTimer_Tick(object sender, EventArgs e)
        {
            // Ends one flash after the display duration; the next MessageDurationTimer tick shows
            // the form again.
            testform.Hide();
            MessageShowTimer.Stop();
        }

        private void MessageDurationTimer_Tick(object sender, EventArgs e)
        {
            // A new Random is created on every tick, seeded from the clock.
            Random rnd = new Random();
            int horpos = 0;
            int verpos = 0;
            MessageShowTimer.Enabled = true;
            // The duration is read from the text box on each tick in milliseconds; btnStart_Click
            // rejects 0 because a zero interval throws.
            MessageShowTimer.Interval = Convert.ToInt32(txtDisplayDuration.Text);
            MessageShowTimer.Start();

            // Advances Common.currentMessage, which is then put into the message label.
            Common.SetNextMessage();
            if (Common.messageFont != null)
                testform.Font = Common.messageFont;
            testform.lblMessage.Visible = true;
            testform.lblMessage.Text = Common.currentMessage;
            // When the label is wider than the working area the form goes to x = 0. Otherwise x is
            // drawn from 0 up to, but not including, the free width: a 1920-pixel area with a
            // 300-pixel label gives 0 to 1619.
            int freeWidth = Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width;
            if (freeWidth < 0)
                horpos = 0;
            else
                horpos = rnd.Next(0, Screen.PrimaryScreen.WorkingArea.Width - testform.lblMessage.Width);
            verpos = rnd.Next(0, Screen.PrimaryScreen.WorkingArea.Height - testform.lblMessage.Height);
            // Maps the 0 to 100 slider onto form opacity 0.0 to 1.0, e.g. 75 becomes 0.75.
            testform.Opacity = opacitySlider.Value * 0.01;
            // Empty lines are not shown, but MessageShowTimer was already started and will hide
            // the form anyway.
            if (Common.currentMessage != String.Empty)
            {
                testform.lblMessage.AutoSize = true;
                testform.AutoSize = true;
                testform.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // The form is shown first and moved afterwards, so the random position is set on
                // the visible window.
                testform.Show();
                testform.Top = verpos;
                testform.Left = horpos;
            }
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Show reverses the Hide done in the Resize handler; setting Normal also raises
            // Resize, which stops the timers and hides the tray icon.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;
        }
        private void btnStart_Click(object sender, EventArgs e)
        {
            try
            {
                // Zero is rejected because a Timer interval of 0 throws. Convert.ToInt32 of empty
                // text also throws, and the catch below shows its message.
                if (Convert.ToInt32(txtDisplayDuration.Text) == 0)
                {
                    MessageBox.Show("Durée d'affichage ne peut pas être 0");
                    return;
                }
                // The interval is in seconds and is checked separately so each zero gets its own
                // message.
                if (Convert.ToInt32(txtDisplayInterval.Text) == 0)
                {
                    MessageBox.Show("Intervalle d'affichage ne peut pas être 0");
                    return;
                }
                // Messages are loaded before the timer starts, so the first tick already has lines
                // to show.
                ReadMessageFromFile();

                MessageDurationTimer.Enabled = true;
                // Seconds become milliseconds, e.g. 5 gives 5000; the five-digit maximum 99999
                // gives 99,999,000, which fits in an int.
                MessageDurationTimer.Interval = (Convert.ToInt32(txtDisplayInterval.Text) * 1000);
                MessageDurationTimer.Start();
                // Only one of Suspend and Resume is visible at a time in the tray menu.
                suspendMessages.Visible = true;
                resumeMessages.Visible = false;
                // Minimizing raises Resize, which hides the form and shows the tray icon while
                // leaving the timers running.
                this.WindowState = FormWindowState.Minimized;
                // Settings are saved only after both values passed the checks above.
                SaveSetting();
                // The Run entry is matched to the checkbox on every Start, either added or
                // removed.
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
                // Any failure, such as non-numeric text, a file error or a registry error, is
                // shown as a message; the steps after the failing one are skipped.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion end program

        private void mnuOpenMainScreen_Click(object sender, EventArgs e)
        {
            // Does the same as double-clicking the tray icon: restores the window and stops both
            // timers.
            this.Show();
            this.WindowState = FormWindowState.Normal;
            this.notifyIcon1.Visible = false;
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            testform.lblMessage.Visible = false;
        }

        private void suspendMessages_Click(object sender, EventArgs e)
        {
            // Stopping both timers ends the flashes until Resume restarts them.
            MessageShowTimer.Stop();
            MessageDurationTimer.Stop();
            resumeMessages.Visible = true;
            suspendMessages.Visible = false;
        }

        private void resumeMessages_Click(object sender, EventArgs e)
        {
            // Both timers restart; MessageShowTimer's tick only hides testform and stops itself,
            // so flashing picks up again from the next MessageDurationTimer tick.
            MessageShowTimer.Start();
            MessageDurationTimer.Start();
            suspendMessages.Visible = true;
            resumeMessages.Visible = false;
        }

        private void menuvisitOurSite_Click(object sender, EventArgs e)
        {
            ProcessStartInfo sInfo = new ProcessStartInfo("http://prosperitypower.midalio.com//");
            // Opens the link through the shell, which is the default behavior of Process.Start on
            // .NET Framework.
            Process.Start(sInfo);
        }

        private void menuCancel_Click(object sender, EventArgs e)
        {
            // Only closes the tray menu; timers and windows are left as they are.
            contextMenuStrip1.Hide();
        }

        private void menuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
