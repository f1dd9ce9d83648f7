/*
 * Drives each form type listed by Harness.Forms through its event handlers: the preview, starting
 * with good and bad timings, the timed display, the tray menu, and the message cycling in Common.
 * Each test starts a harness for one form type, looks up controls and handlers by their names, and
 * then checks control state, the settings file and the Run registry key. Common's fields are
 * static, so a test that sets Messages or messageFont changes what later calls see.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NordeFen.ProsperityPower;
using Xunit;

namespace ProsperityPower.Tests
{
    public class DisplayTests
    {
        /// <summary>
        /// This is the per-user Windows key whose values start programs at logon; the start-up
        /// checkbox is checked against a value named after the product.
        /// </summary>
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void TestShowsTheNextLineCentredInThePreview(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                Label preview = h.Get<Label>("lblPreview");
                h.Call("btnPreview_Click");
                string first = preview.Text;
                Assert.True(preview.Visible);
                // Centred means equal margins on both sides. For example, a group 300 wide and a
                // label 100 wide put Left at (300 - 100) / 2 = 100.
                Assert.Equal((h.Get<GroupBox>("grpPreview").Width - preview.Width) / 2, preview.Left);
                h.Call("btnPreview_Click");

                List<string> lines = Common.Messages;
                // Messages holds the lines of the checked lists, and their order is not asserted,
                // so both sides are sorted before comparing.
                Assert.Equal(Harness.AlphaOne.Concat(Harness.BetaOne).OrderBy(l => l), lines.OrderBy(l => l));
                // The second click must show the line after the first one, wrapping at the end.
                // With 3 lines and the first at index 2, (2 + 1) % 3 = 0 gives the first line.
                Assert.Equal(lines[(lines.IndexOf(first) + 1) % lines.Count], preview.Text);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void StartWithAZeroOrAnEmptyBoxShowsAMessageAndStartsNothing(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                foreach (string box in new[] { "txtDisplayDuration", "txtDisplayInterval" })
                foreach (string value in new[] { "0", "" })
                {
                    // Each of the four cases first resets both boxes to good values, so only one
                    // box is bad at a time.
                    h.Get<TextBox>("txtDisplayDuration").Text = "100";
                    h.Get<TextBox>("txtDisplayInterval").Text = "5";
                    h.Get<TextBox>(box).Text = value;
                    Assert.NotEmpty(Harness.Answering(DialogResult.OK, () => h.Call("btnStart_Click")));
                    // A zero or empty box must be refused before the timer starts or the window
                    // hides.
                    Assert.False(h.Get<Timer>("MessageDurationTimer").Enabled);
                    Assert.True(h.Form.Visible);
                }
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void StartRunsTheTimerHidesTheWindowAndSavesTheSettings(Type formType)
        {
            // The Run key is created first, so the later OpenSubKey calls return a key rather than
            // null.
            Registry.CurrentUser.CreateSubKey(RunKey).Close();
            using (Harness h = new Harness().Start(formType))
            {
                h.Get<TextBox>("txtDisplayInterval").Text = "5";
                h.Get<TextBox>("txtDisplayDuration").Text = "100";
                h.Get<TrackBar>("opacitySlider").Value = 60;
                h.Get<CheckBox>("chkStartUp").Checked = true;
                h.Call("btnStart_Click");
                // The test waits up to 50 rounds of Pump(100) for the form to stop being visible.
                for (int wait = 0; wait < 50 && h.Form.Visible; wait++)
                    Harness.Pump(100);

                Timer interval = h.Get<Timer>("MessageDurationTimer");
                Assert.True(interval.Enabled);
                // The interval box is in seconds, so 5 becomes 5 x 1000 = 5000 ms on
                // MessageDurationTimer.
                Assert.Equal(5000, interval.Interval);
                Assert.False(h.Form.Visible);
                Assert.True(h.Get<NotifyIcon>("notifyIcon1").Visible);
                IniParser ini = new IniParser(Harness.SettingPath);
                // A checked list is saved as "1" and an unchecked one as "0"; AlphaTwo is expected
                // to be unchecked.
                Assert.Equal("1", ini.GetSetting("PROGRAMMES", "AlphaOne"));
                Assert.Equal("0", ini.GetSetting("PROGRAMMES", "AlphaTwo"));
                Assert.Equal("1", ini.GetSetting("PROGRAMMES", "BetaOne"));
                // Settings keep the raw box values, so DisplayEvery is "5", not "5000".
                Assert.Equal("5", ini.GetSetting("GENERAL", "DisplayEvery"));
                Assert.Equal("100", ini.GetSetting("GENERAL", "DisplayFor"));
                Assert.Equal("60", ini.GetSetting("GENERAL", "Opacity"));
                Assert.NotNull(Registry.CurrentUser.OpenSubKey(RunKey).GetValue(Application.ProductName));

                h.Call("mnuOpenMainScreen_Click");
                // Unchecking start-up and starting again must remove the Run value that the first
                // start wrote.
                h.Get<CheckBox>("chkStartUp").Checked = false;
                h.Call("btnStart_Click");
                Assert.Null(Registry.CurrentUser.OpenSubKey(RunKey).GetValue(Application.ProductName));
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void EachTickShowsTheNextLineInTheChosenFontAndOpacity(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                h.Get<TrackBar>("opacitySlider").Value = 40;
                // messageFont is shared static state, and the tick must copy it to the label.
                Common.messageFont = new Font(FontFamily.GenericSerif, 20, FontStyle.Italic);
                h.Call("btnStart_Click");
                h.Call("MessageDurationTimer_Tick");

                TestForm shown = h.Get<TestForm>("testform");
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                Assert.True(shown.Visible);
                Assert.Contains(shown.lblMessage.Text, Harness.AlphaOne.Concat(Harness.BetaOne));
                Assert.Equal(Common.messageFont, shown.lblMessage.Font);
                // The slider value is a percentage, so 40 becomes an Opacity of 0.4, compared to
                // two decimal places.
                Assert.Equal(0.4, shown.Opacity, 2);
                Assert.Equal(100, h.Get<Timer>("MessageShowTimer").Interval);
                // The window must lie fully inside the primary screen's working area. Its top-left
                // corner therefore ranges from the area's corner to the far edges minus the
                // label's size.
                Assert.InRange(shown.Left, area.Left, area.Right - shown.lblMessage.Width);
                Assert.InRange(shown.Top, area.Top, area.Bottom - shown.lblMessage.Height);

                h.Call("MessageShowTimer_Tick");
                Assert.False(shown.Visible);

                // An empty current message must leave the window hidden.
                Common.Messages = new List<string> { string.Empty };
                h.Call("MessageDurationTimer_Tick");
                Assert.False(shown.Visible);
            }
        }

        [Theory, MemberData(nameof(Harness.Forms), MemberType = typeof(Harness))]
        public void TrayMenuOpensSuspendsResumesAndExits(Type formType)
        {
            using (Harness h = new Harness().Start(formType))
            {
                Timer interval = h.Get<Timer>("MessageDurationTimer");
                Timer duration = h.Get<Timer>("MessageShowTimer");
                ToolStripMenuItem suspend = h.Get<ToolStripMenuItem>("suspendMessages");
                ToolStripMenuItem resume = h.Get<ToolStripMenuItem>("resumeMessages");

                h.Call("btnStart_Click");
                h.Call("suspendMessages_Click");
                // Suspending stops both timers and swaps which of the two menu items is offered.
                Assert.False(interval.Enabled || duration.Enabled);
                Assert.True(resume.Available && !suspend.Available);
                h.Call("resumeMessages_Click");
                Assert.True(interval.Enabled);
                Assert.True(suspend.Available && !resume.Available);

                h.Call("mnuOpenMainScreen_Click");
                Assert.True(h.Form.Visible);
                // Reopening the main screen must stop both timers.
                Assert.False(interval.Enabled || duration.Enabled);

                h.Call("btnStart_Click");
                // A double-click on the tray icon acts like reopening: the window is visible, its
                // state is normal, and the timers are stopped.
                h.Call("notifyIcon1_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
                Assert.True(h.Form.Visible);
                Assert.Equal(FormWindowState.Normal, h.Form.WindowState);
                Assert.False(interval.Enabled || duration.Enabled);

                h.Call("menuExit_Click");
                // Exit must dispose of the form, not just hide it.
                Assert.True(h.Form.IsDisposed);
            }
        }

        [Fact]
        public void SetNextMessageWrapsAroundAndIsEmptyWithoutMessages()
        {
            // messageIndex is private and keeps its value between tests, so the check is relative
            // to whichever line comes first. With two lines, the third call must return to that
            // line.
            Common.Messages = new List<string> { "one", "two" };
            Common.SetNextMessage();
            string first = Common.currentMessage;
            Common.SetNextMessage();
            Assert.NotEqual(first, Common.currentMessage);
            Common.SetNextMessage();
            Assert.Equal(first, Common.currentMessage);

            // An empty list gives an empty current message rather than an out-of-range index.
            Common.Messages = new List<string>();
            Common.SetNextMessage();
            Assert.Equal(string.Empty, Common.currentMessage);
        }
    }
}
