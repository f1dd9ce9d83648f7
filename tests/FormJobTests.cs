/*
 * Tests the main form's delete, tree check-mark, font, contrast and frequency-box handlers, once
 * for each form type. Most tests start on TwoChecked, where AlphaOne and BetaOne are checked, call
 * private handlers through Harness.Call, and answer confirmation windows with Harness.Answering.
 * The results are read back from files under Harness.FilesDir, from the tree, from
 * Common.messageFont and from Setting.ini.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NordeFen.ProsperityPower;
using Xunit;

namespace ProsperityPower.Tests
{
    public class FormJobTests
    {
        /// <summary>
        /// Gives a list's path in the Alpha folder: Alpha("AlphaOne") is Files/Alpha/AlphaOne.txt.
        /// </summary>
        static string Alpha(string list)
        {
            return Path.Combine(Harness.FilesDir, "Alpha", list + ".txt");
        }

        static readonly string BetaOne = Path.Combine(Harness.FilesDir, "Beta", "BetaOne.txt");

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void DeleteRemovesTheCheckedListsAfterYes(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                Harness.Answering(DialogResult.No, () => h.Call("btnDelete_Click"));
                Assert.True(File.Exists(Alpha("AlphaOne")) && File.Exists(BetaOne));

                // Yes deletes only the checked lists. AlphaTwo was never checked and stays, and
                // the Beta folder node stays with no lists under it.
                Harness.Answering(DialogResult.Yes, () => h.Call("btnDelete_Click"));
                Assert.False(File.Exists(Alpha("AlphaOne")) || File.Exists(BetaOne));
                Assert.True(File.Exists(Alpha("AlphaTwo")));
                Assert.Equal(new[] { "AlphaTwo" }, h.Node("Alpha").Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Empty(h.Node("Beta").Nodes);

                // After the delete nothing is checked, so a third call is expected to show a
                // single window whose only non-empty string field is its message.
                Assert.Single(Harness.Answering(DialogResult.OK, () => h.Call("btnDelete_Click")).Where(t => t.Length > 0));
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void DeleteKeepsAListInUseAndDeletesTheOther(Type formType)
        {
            // The open read stream, which shares only reading, is expected to make deleting
            // AlphaOne fail while BetaOne is still deleted.
            using (Harness h = new Harness().Start(formType))
            using (new FileStream(Alpha("AlphaOne"), FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                int answered = 0;
                Harness.Answering(dialog =>
                {
                    answered++;
                    dialog.DialogResult = DialogResult.Yes;
                }, () => h.Call("btnDelete_Click"));

                // One confirmation plus one further window are expected, and both are answered
                // Yes.
                Assert.Equal(2, answered);
                Assert.True(File.Exists(Alpha("AlphaOne")));
                Assert.False(File.Exists(BetaOne));
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void CheckMarksFollowDownAndUpTheTree(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                // Copies what a user does: the check box flips first, and then the mouse-click
                // handler spreads the mark through the tree.
                Action<TreeNode, bool> click = (node, check) =>
                {
                    node.Checked = check;
                    h.Call("tvPrograms_NodeMouseClick", new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0));
                };
                // AlphaOne is already checked, so checking AlphaTwo leaves every list in Alpha
                // checked, and the folder follows.
                click(h.Node("Alpha", "AlphaTwo"), true);
                Assert.True(h.Node("Alpha").Checked);

                // Clearing one list clears the folder but leaves its sibling checked.
                click(h.Node("Alpha", "AlphaOne"), false);
                Assert.False(h.Node("Alpha").Checked);
                Assert.True(h.Node("Alpha", "AlphaTwo").Checked);

                // A folder's mark is passed down to all of its lists, both when set and when
                // cleared.
                click(h.Node("Alpha"), true);
                Assert.True(h.Node("Alpha", "AlphaOne").Checked);
                click(h.Node("Alpha"), false);
                Assert.False(h.Node("Alpha", "AlphaOne").Checked || h.Node("Alpha", "AlphaTwo").Checked);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void TheChosenFontIsUsedSavedAndRestored(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                // All four styles are set so that every FONT style key is expected to be written
                // as 1.
                FontStyle styles = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                Font chosen = new Font(FontFamily.GenericSerif, 16, styles);
                h.Get<FontDialog>("messageFontDialog").Font = chosen;
                // OK on the font dialog makes the handler take the dialog's Font as the shared
                // message font.
                Harness.Answering(DialogResult.OK, () => h.Call("btnFont_Click"));
                Assert.Equal(chosen, Common.messageFont);
                h.Call("btnPreview_Click");
                Assert.Equal(chosen, h.Get<Label>("lblPreview").Font);

                // Start is the handler that writes the font to the FONT section of Setting.ini.
                h.Call("btnStart_Click");
                IniParser ini = new IniParser(Harness.SettingPath);
                Assert.Equal(chosen.Name, ini.GetSetting("FONT", "FaceName"));
                Assert.Equal("16", ini.GetSetting("FONT", "Size"));
                foreach (string style in new[] { "Bold", "Italic", "Underline", "StrikeOut" })
                    Assert.Equal("1", ini.GetSetting("FONT", style));

                // Disposing the form, clearing the shared font and reopening without LayOut acts
                // as a second start. The font can then come only from Setting.ini.
                h.Form.Dispose();
                Common.messageFont = null;
                h.Open(formType);
                Assert.Equal(chosen.Name, Common.messageFont.Name);
                Assert.Equal(16, Common.messageFont.Size);
                Assert.Equal(styles, Common.messageFont.Style);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void TheContrastLabelShowsTheSliderAsAPercentage(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                // Setting Value does not raise Scroll, so the handler is called by hand.
                h.Get<TrackBar>("opacitySlider").Value = 35;
                h.Call("opacitySlider_Scroll");
                Assert.Equal("35%", h.Get<Label>("lblOpacity").Text);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void TheFrequencyBoxesTakeOnlyDigitsAndBackspace(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                foreach (string handler in new[] { "txtDisplayInterval_KeyPress", "txtDisplayDuration_KeyPress" })
                {
                    // A digit and a backspace pass through with Handled left false.
                    foreach (char key in "7\b")
                    {
                        KeyPressEventArgs args = new KeyPressEventArgs(key);
                        h.Call(handler, args);
                        Assert.False(args.Handled);
                    }
                    // A letter, minus, space and dot are all swallowed, so negative or fractional
                    // values cannot be typed.
                    foreach (char key in "a- .")
                    {
                        KeyPressEventArgs args = new KeyPressEventArgs(key);
                        h.Call(handler, args);
                        Assert.True(args.Handled);
                    }
                }
            }
        }
    }
}
