/*
 * Drives the program's main window through a TestForm and checks what the user sees and what ends
 * up on disk. Each test opens its own window and reaches controls by name. It raises their
 * handlers through Click or by reflection on protected and private methods, then pumps the message
 * loop before asserting. The settings test opens two windows in turn, so the second one reads what
 * the first one saved. The file-writing tests delete what they created, so the document folder is
 * left as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CALLANOR.Model;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;
using Xunit;

namespace CALLANOR.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartOpensTheBorderlessWindowOnTheConnectionTab()
        {
            using (TestForm t = new TestForm())
            {
                // Only one main window is expected at a time: the static MainForm.main must point
                // at the one just opened.
                Assert.Same(t.Form, MainForm.main);
                Assert.Equal(FormBorderStyle.None, t.Form.FormBorderStyle);
                Assert.Equal(new System.Drawing.Size(800, 480), t.Form.ClientSize);
                Assert.Equal("1.31", t.Find<HLabel>("lblRevision").Text);
                // On start the settings tab is selected, which shows the panelRss01 and panelHSMS
                // panels and the log, while the functions and variables panels stay hidden.
                Assert.True(t.Find<HRadio>("rdoSettings").Checked);
                Assert.True(t.Find<HPanel>("panelRss01").Visible);
                Assert.True(t.Find<HPanel>("panelHSMS").Visible);
                Assert.False(t.Find<HPanel>("panelFunctions").Visible);
                Assert.False(t.Find<HPanel>("panelVariables").Visible);
                Assert.True(t.Find<HLogPanel>("logPanel").Visible);
            }
        }
    
        [Fact]
        public void TabsShowTheirPanelAndHomeGoesBackToConnection()
        {
            using (TestForm t = new TestForm())
            {
                t.Find<HRadio>("rdoFunctions").Checked = true;
                // Setting Checked and then calling the view's private
                // rdoMainTab_OnChangeCheckStatus by reflection, with the radio as sender, plays
                // the part of the radio's check-change event. The method is looked up on the
                // runtime type of settingsView.
                t.Form.settingsView.GetType().GetMethod("rdoMainTab_OnChangeCheckStatus", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(t.Form.settingsView, new object[] { t.Find<HRadio>("rdoFunctions"), EventArgs.Empty });
                Assert.True(t.Find<HPanel>("panelFunctions").Visible);
                Assert.False(t.Find<HRadio>("rdoSettings").Checked);
                // btnHome must hide the functions panel and select the settings tab again.
                t.Click("btnHome");
                Assert.False(t.Find<HPanel>("panelFunctions").Visible);
                Assert.True(t.Find<HRadio>("rdoSettings").Checked);
            }
        }

        [Fact]
        public void ATabPressIsAMouseDownAndNoClick()
        {
            using (TestForm t = new TestForm())
            {
                HRadio functions = t.Find<HRadio>("rdoFunctions");
                int downs = 0, clicks = 0;
                functions.MouseDown += delegate { downs++; };
                functions.MouseClick += delegate { clicks++; };
                // Calling HRadio's protected OnMouseDown directly delivers a left press at (5,5)
                // with no release. The tab must switch on the press alone, MouseDown must fire
                // once and no MouseClick may follow.
                typeof(HRadio).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(functions, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                Assert.True(t.Find<HPanel>("panelFunctions").Visible);
                Assert.Equal(0, clicks);
                Assert.Equal(1, downs);
            }
        }

        [Fact]
        public void AMiddleAlignedLabelDrawsItsTextInTheMiddle()
        {
            using (TestForm t = new TestForm())
            {
                HLabel temp = t.Find<HLabel>("lblTemp");
                Assert.Equal(System.Drawing.ContentAlignment.MiddleRight, temp.TextAlign);
                // At 60 pixels tall, a middle-aligned line of text starts well below the top edge,
                // whereas top alignment would put it near row 0.
                temp.Height = 60;
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(temp.Width, temp.Height))
                {
                    temp.DrawToBitmap(bitmap, new System.Drawing.Rectangle(0, 0, temp.Width, temp.Height));
                    // The corner pixel (0,0) is taken as the background colour, so the label's
                    // text must not reach it.
                    System.Drawing.Color back = bitmap.GetPixel(0, 0);
                    // Scans rows from the top and returns the first row holding any pixel other
                    // than the background. First throws if the bitmap is one flat colour, which
                    // fails the test.
                    int top = Enumerable.Range(0, bitmap.Height).First(y => Enumerable.Range(0, bitmap.Width).Any(x => bitmap.GetPixel(x, y) != back));
                    // Centring text of height h in 60 rows puts its first row near (60 - h) / 2,
                    // e.g. row 20 for a 20-pixel glyph. The range leaves room for differences in
                    // font and padding.
                    Assert.InRange(top, 15, 30);
                }
            }
        }

        [Fact]
        public void KeyboardOkWritesTheDeviceIdIntoTheSettingsAndTheDefaultFileKeepsIt()
        {
            using (TestForm t = new TestForm())
            {
                HEditor deviceId = t.Find<HEditor>("etDeviceID");
                // Clicking the editor through its protected OnMouseClick must open the on-screen
                // keyboard panel for that editor.
                typeof(HEditor).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(deviceId, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
                Assert.True(t.Form.panelKeyboard.Visible);
                // Typing is skipped by writing the keyboard panel's Text directly. The OK button,
                // found by its caption, must then copy it to the editor and into settings.DeviceID
                // as the number 42.
                t.Form.panelKeyboard.Text = "42";
                HButton ok = t.Form.panelKeyboard.Controls.OfType<HButton>().Single(b => b.Text == "OK");
                ok.PerformClick();
                Assert.Equal("42", deviceId.Text);
                Assert.Equal(42, t.Form.settings.DeviceID);
                // Saving to the default file here is what the second window below has to find.
                t.Click("btnSaveToDefault");
            }
            // A fresh MainForm must bring 42 back from the default settings file, both in settings
            // and in the editor.
            using (TestForm t = new TestForm())
            {
                Assert.Equal(42, t.Form.settings.DeviceID);
                Assert.Equal("42", t.Find<HEditor>("etDeviceID").Text);
            }
            // Removes the default settings file so other tests start without the saved device ID.
            File.Delete(MainForm.DefaultSettingsFile);
        }

        [Fact]
        public void TheCpuTemperatureClickWritesTheStatisticsFile()
        {
            using (TestForm t = new TestForm())
            {
                // Sets a known counter value so the written file can be recognised by one of its
                // lines.
                t.Form.statisticsData.SecsSentMessageNum = 7;
                t.Click("lblTemp");
                // Single fails if the document folder holds no statistics file or more than one,
                // so a file left from an earlier run breaks this test.
                string file = Directory.GetFiles(Global.GetDocumentFolder(), "statistics_*.csv").Single();
                // Each counter is written as a name,value line, e.g. SecsSentMessageNum,7.
                Assert.Contains("SecsSentMessageNum,7", File.ReadAllLines(file));
                File.Delete(file);
            }
        }

        [Fact]
        public void UpdateCheckComparesTheVersionTexts()
        {
            // Equal version texts give true and differing texts give false.
            Assert.True(RevisionHistory.CheckForUpdates("1.31", "1.31"));
            Assert.False(RevisionHistory.CheckForUpdates("1.31", "1.32"));
        }

        [Fact]
        public void LogButtonsCleanAndToggleTimeStamps()
        {
            using (TestForm t = new TestForm())
            {
                HLogPanel log = t.Find<HLogPanel>("logPanel");
                // An event reported by the serial component must appear as a log message with the
                // same text.
                t.Form.secsSerialCom.reportEvent("hello");
                Assert.Contains(log.messages, m => m.Message == "hello");
                bool time = log.VisibleTime;
                // btTimer flips whether timestamps are shown, whichever state the panel started
                // in.
                t.Click("btTimer");
                Assert.NotEqual(time, log.VisibleTime);
                // btClean must empty the message list.
                t.Click("btClean");
                Assert.Empty(log.messages);
            }
        }

        [Fact]
        public void GuiTimerCountsTheReplyWaitDownAndWarnsWhenNoReplyCame()
        {
            using (TestForm t = new TestForm())
            {
                // A countdown of 1 expires on the next GUI timer tick, which must log the warning
                // and leave the counter at 0.
                t.Form.WaitRespondCountDown = 1;
                // If the warning does not appear within five seconds, the failure message shows
                // the remaining countdown and every log line, joined by bars.
                bool found = t.WaitFor(() => t.Find<HLogPanel>("logPanel").messages.Any(m => m.Message == "No reply received.")); Assert.True(found, t.Form.WaitRespondCountDown + ":" + string.Join("|", t.Find<HLogPanel>("logPanel").messages.Select(m => m.Message)));
                Assert.Equal(0, t.Form.WaitRespondCountDown);
            }
        }
    }
}
