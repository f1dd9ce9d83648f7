using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NordeFen.ProsperityPower;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProsperityPower.Tests
{
    /// <summary>
    /// Lays out Files/ and Setting.ini beside the test exe (the entry assembly), starts one of the
    /// four main forms and reaches its private members by the names the forms share.
    /// </summary>
    public class Harness : IDisposable
    {
        public static readonly TheoryData<Type> Forms = new TheoryData<Type>
        {
            typeof(NordeFen.ProsperityPower.French.frmProsperityPower),
            typeof(NordeFen.ProsperityPower.Portuguese.frmProsperityPower),
            typeof(NordeFen.ProsperityPower.frmProsperityPower),
            typeof(NordeFen.ProsperityPower.Hindi.frmProsperityPower),
        };

        public static readonly string Root = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
        public static readonly string FilesDir = Path.Combine(Root, "Files");
        public static readonly string SettingPath = Path.Combine(Root, "Setting.ini");
        public static readonly string[] AlphaOne = { "alpha one first", "alpha one second" };
        public static readonly string[] AlphaTwo = { "alpha two first" };
        public static readonly string[] BetaOne = { "beta one first", "beta one second" };

        public Form Form;

        /// <summary>
        /// Folders Alpha (lists One, Two) and Beta (list One); checked lists are given as
        /// PROGRAMMES keys.
        /// </summary>
        public static void LayOut(string setting)
        {
            if (Directory.Exists(FilesDir))
                Directory.Delete(FilesDir, true);
            Directory.CreateDirectory(Path.Combine(FilesDir, "Alpha"));
            Directory.CreateDirectory(Path.Combine(FilesDir, "Beta"));
            File.WriteAllLines(Path.Combine(FilesDir, "Alpha", "AlphaOne.txt"), AlphaOne);
            File.WriteAllLines(Path.Combine(FilesDir, "Alpha", "AlphaTwo.txt"), AlphaTwo);
            File.WriteAllLines(Path.Combine(FilesDir, "Beta", "BetaOne.txt"), BetaOne);
            File.WriteAllText(SettingPath, setting);
            Common.messageFont = null;
        }

        public const string TwoChecked = "[GENERAL]\nDisplayEvery=5\nDisplayFor=100\nOpacity=100\n[PROGRAMMES]\nAlphaOne=1\nBetaOne=1\n";
        public const string NoneChecked = "[GENERAL]\nDisplayEvery=5\nDisplayFor=100\nOpacity=100\n";

        public Harness Start(Type formType, string setting = TwoChecked)
        {
            LayOut(setting);
            return Open(formType);
        }

        /// <summary>
        /// Starts the form on the data already beside the exe, as a second start of the program.
        /// </summary>
        public Harness Open(Type formType)
        {
            Form = (Form)Activator.CreateInstance(formType);
            Form.Show();
            Pump();
            return this;
        }

        public static void Pump(int milliseconds = 50)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
                Application.DoEvents();
            while (DateTime.Now < end);
        }

        public T Get<T>(string name)
        {
            return (T)Form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Call(string handler, EventArgs args = null)
        {
            Form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Form, new object[] { Form, args ?? EventArgs.Empty });
        }

        public TreeNode Node(string folder, string list = null)
        {
            TreeNode folderNode = Get<TreeView>("tvPrograms").Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == folder);
            return list == null ? folderNode : folderNode.Nodes.Cast<TreeNode>().First(n => n.Text == list);
        }

        /// <summary>
        /// Runs the click while a timer hands each modal window that opens to answer, which closes
        /// it. Returns the texts each window held, the message of a message box among them.
        /// </summary>
        public static List<string> Answering(Action<Form> answer, Action click)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && seen.Add(f)).ToList())
                {
                    texts.AddRange(Texts(dialog));
                    // Answered after this tick returns, so a window that the answer opens in turn
                    // is seen by the next tick.
                    dialog.BeginInvoke(answer, dialog);
                }
            };
            timer.Start();
            try
            {
                click();
            }
            finally
            {
                timer.Dispose();
            }
            return texts;
        }

        public static List<string> Answering(DialogResult result, Action click)
        {
            return Answering(dialog => dialog.DialogResult = result, click);
        }

        static IEnumerable<string> Texts(Form dialog)
        {
            for (Type type = dialog.GetType(); type != typeof(Form); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly))
                    if (field.FieldType == typeof(string) && field.GetValue(dialog) != null)
                        yield return (string)field.GetValue(dialog);
        }

        public static T Control<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            Form.Dispose();
        }
    }
}
