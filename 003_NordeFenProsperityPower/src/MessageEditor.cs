using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace NordeFen.ProsperityPower
{
    /// <summary>
    /// Writes a message list, one message a line, to Files\folder\name.txt beside the program. Opened
    /// with a file name, it shows that list and saves back to it.
    /// </summary>
    public partial class MessageEditor : Form
    {
        private string fileName;
        private string filesFolder = new FileInfo(Assembly.GetEntryAssembly().Location).Directory.FullName + "\\Files\\";

        public MessageEditor()
        {
            InitializeComponent();
            foreach (DirectoryInfo dir in new DirectoryInfo(filesFolder).GetDirectories().OrderBy(C => C.Name))
                cmbFolder.Items.Add(dir.Name);
        }

        public MessageEditor(string fileName)
            : this()
        {
            this.fileName = fileName;
            string[] pathParts = fileName.Split('\\', '/');
            cmbFolder.Text = pathParts[pathParts.Length - 2];
            txtName.Text = Path.GetFileNameWithoutExtension(pathParts[pathParts.Length - 1]);
            cmbFolder.Enabled = false;
            txtName.ReadOnly = true;
            txtMessages.Lines = File.ReadAllLines(fileName, Encoding.Default);
        }

        /// <summary>
        /// A new list needs a folder and a name; a folder that does not exist yet is created.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (fileName == null)
            {
                string folder = cmbFolder.Text.Trim();
                string name = txtName.Text.Trim();
                if (folder == string.Empty || name == string.Empty)
                {
                    MessageBox.Show("Please enter a folder and a name");
                    return;
                }
                Directory.CreateDirectory(filesFolder + folder);
                fileName = filesFolder + folder + "\\" + name + ".txt";
            }
            File.WriteAllLines(fileName, txtMessages.Lines, Encoding.Default);
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
