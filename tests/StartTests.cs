/*
 * Checks what each main form builds and reads when it starts, and the IniParser rules those
 * settings rely on. The form test starts on a custom Setting.ini and compares the tree, check
 * marks, frequency boxes and contrast slider with it. The parser test covers a missing file,
 * case-insensitive lookups, replacing values and saving.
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
    public class StartTests
    {
        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void StartBuildsTreeAndReadsSettings(Type formType)
        {
            // BetaOne is checked, AlphaTwo is set to 0, and AlphaOne has no key, so both Alpha
            // lists are expected to start unchecked.
            using (Harness h = new Harness().Start(formType, "[GENERAL]\nDisplayEvery=7\nDisplayFor=250\nOpacity=40\n[PROGRAMMES]\nBetaOne=1\nAlphaTwo=0\n"))
            {
                TreeView tree = h.Get<TreeView>("tvPrograms");
                Assert.Single(tree.Nodes);
                // Folder order is asserted as it is shown, while the lists under Alpha are sorted
                // before comparing, so their order is not relied on.
                Assert.Equal(new[] { "Beta", "Alpha" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "AlphaOne", "AlphaTwo" }, h.Node("Alpha").Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                Assert.True(h.Node("Beta", "BetaOne").Checked);
                Assert.False(h.Node("Alpha", "AlphaOne").Checked);
                Assert.False(h.Node("Alpha", "AlphaTwo").Checked);
                Assert.Equal("7", h.Get<TextBox>("txtDisplayInterval").Text);
                Assert.Equal("250", h.Get<TextBox>("txtDisplayDuration").Text);
                Assert.Equal(40, h.Get<TrackBar>("opacitySlider").Value);
                Assert.Equal("40%", h.Get<Label>("lblOpacity").Text);

                // Only checks that captions and positions are set, not their values, so the same
                // checks hold for every language's form.
                Button start = h.Get<Button>("btnStart");
                Assert.NotEqual(string.Empty, start.Text);
                Assert.NotEqual(string.Empty, h.Form.Text);
                Assert.NotEqual(Point.Empty, start.Location);
                Assert.NotEqual(Point.Empty, h.Get<GroupBox>("grpContrast").Location);
            }
        }

        [Fact]
        public void IniParserMatchesAnyCaseAndSavesWhatItHolds()
        {
            string path = Path.Combine(Harness.Root, "rules.ini");
            File.Delete(path);
            // A missing file reads as empty: GetSetting gives null rather than throwing.
            Assert.Null(new IniParser(path).GetSetting("GENERAL", "Opacity"));

            File.WriteAllText(path, "[Programmes]\nMyList=1\n[Font]\nFaceName=Serif\n");
            IniParser ini = new IniParser(path);
            // Section and key names match ignoring case, so PROGRAMMES finds [Programmes] and
            // mylist finds MyList.
            Assert.Equal("1", ini.GetSetting("PROGRAMMES", "mylist"));
            Assert.Null(ini.GetSetting("PROGRAMMES", "Other"));
            Assert.Null(ini.GetSetting("GENERAL", "MyList"));

            // AddSetting with differently cased names replaces the existing MyList value instead
            // of adding a second key.
            ini.AddSetting("programmes", "MYLIST", "0");
            ini.AddSetting("GENERAL", "Opacity", "40");
            Assert.Equal("0", ini.GetSetting("Programmes", "MyList"));
            ini.SaveSettings();

            // Rereading shows that the save kept the untouched FONT section and added the new
            // GENERAL one.
            IniParser reread = new IniParser(path);
            Assert.Equal("0", reread.GetSetting("PROGRAMMES", "MyList"));
            Assert.Equal("40", reread.GetSetting("general", "opacity"));
            Assert.Equal("Serif", reread.GetSetting("FONT", "FaceName"));
        }
    }
}
