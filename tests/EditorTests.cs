/*
 * Tests the list editor dialog, MessageEditor, that the main form opens from its New and Edit
 * handlers, once for each form type in Harness.Forms. Each test lays out the Alpha and Beta
 * folders and Setting.ini through Harness.Start and invokes the private click handler by
 * reflection. Harness.Answering then drives each modal window with a callback that fills controls
 * or presses buttons. The results are checked on disk under Harness.FilesDir and in the form's
 * tree.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NordeFen.ProsperityPower;
using Xunit;

namespace ProsperityPower.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Sets the editor's folder, name and message boxes by control name. A message text with
        /// CRLF breaks becomes one line per message in the saved file.
        /// </summary>
        static void Fill(Form editor, string folder, string name, string messages)
        {
            Harness.Control<ComboBox>(editor, "cmbFolder").Text = folder;
            Harness.Control<TextBox>(editor, "txtName").Text = name;
            Harness.Control<TextBox>(editor, "txtMessages").Text = messages;
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void NewWritesTheListAndTheTreeShowsIt(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                // The callback runs on the editor once it opens. Answering returns only after
                // btnNew_Click returns, which is after the modal editor has closed.
                Harness.Answering(editor =>
                {
                    Fill(editor, "Gamma", "GammaOne", "gamma first\r\ngamma second");
                    Harness.Control<Button>(editor, "btnSave").PerformClick();
                }, () => h.Call("btnNew_Click"));

                // The list is saved as Files/<folder>/<name>.txt with one message per line. LayOut
                // makes no Gamma folder, so the save is expected to create it.
                Assert.Equal(new[] { "gamma first", "gamma second" }, File.ReadAllLines(Path.Combine(Harness.FilesDir, "Gamma", "GammaOne.txt")));
                // Node looks under the tree's single root, so a new folder node with the new list
                // below it is expected.
                Assert.NotNull(h.Node("Gamma", "GammaOne"));
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void NewWithoutANameWritesNothing(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                var texts = Harness.Answering(dialog =>
                {
                    // Any window other than the editor, here the validation message, is closed
                    // with OK.
                    if (!(dialog is MessageEditor))
                    {
                        dialog.DialogResult = DialogResult.OK;
                        return;
                    }
                    // A name of a single space is expected to count as no name.
                    Fill(dialog, "Alpha", " ", "never written");
                    Harness.Control<Button>(dialog, "btnSave").PerformClick();
                    // Save is refused and the editor stays open, so Cancel closes it. The message
                    // that Save opened is answered on the next tick.
                    Harness.Control<Button>(dialog, "btnCancel").PerformClick();
                }, () => h.Call("btnNew_Click"));

                // The returned texts include a message box's text, so the refusal message can be
                // found among them.
                Assert.Contains("Please enter a folder and a name", texts);
                // Alpha must still hold only its two laid-out lists.
                Assert.Equal(2, Directory.GetFiles(Path.Combine(Harness.FilesDir, "Alpha")).Length);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void EditShowsTheCheckedListAndSaveRewritesIt(Type formType)
        {
            // Only AlphaTwo is checked, so Edit is expected to open that list.
            using (Harness h = new Harness().Start(formType, Harness.NoneChecked + "[PROGRAMMES]\nAlphaTwo=1\n"))
            {
                string[] shown = null;
                Harness.Answering(editor =>
                {
                    // The lines are read inside the callback, while the editor still holds them.
                    shown = Harness.Control<TextBox>(editor, "txtMessages").Lines;
                    Assert.Equal("Alpha", Harness.Control<ComboBox>(editor, "cmbFolder").Text);
                    Assert.Equal("AlphaTwo", Harness.Control<TextBox>(editor, "txtName").Text);
                    Harness.Control<TextBox>(editor, "txtMessages").Text = "changed line";
                    Harness.Control<Button>(editor, "btnSave").PerformClick();
                }, () => h.Call("btnEdit_Click"));

                Assert.Equal(Harness.AlphaTwo, shown);
                Assert.Equal(new[] { "changed line" }, File.ReadAllLines(Path.Combine(Harness.FilesDir, "Alpha", "AlphaTwo.txt")));
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void EditWithNothingCheckedOnlyShowsItsMessage(Type formType)
        {
            using (Harness h = new Harness().Start(formType, Harness.NoneChecked))
            {
                int editors = 0, messages = 0;
                Harness.Answering(dialog =>
                {
                    if (dialog is MessageEditor)
                        editors++;
                    else
                        messages++;
                    // Every window is closed with OK, so an unexpected editor cannot leave the
                    // test waiting.
                    dialog.DialogResult = DialogResult.OK;
                }, () => h.Call("btnEdit_Click"));

                Assert.Equal(0, editors);
                Assert.Equal(1, messages);
            }
        }
    }
}
