using System.Windows.Forms;
using CALLANOR.UiCtrl;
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
                Assert.Same(t.Form, MainForm.main);
                Assert.Equal(FormBorderStyle.None, t.Form.FormBorderStyle);
                Assert.Equal(new System.Drawing.Size(800, 480), t.Form.ClientSize);
                Assert.Equal("1.31", t.Find<HLabel>("lblRevision").Text);
                Assert.True(t.Find<HRadio>("rdoSettings").Checked);
                Assert.True(t.Find<HPanel>("panelRss01").Visible);
                Assert.True(t.Find<HPanel>("panelHSMS").Visible);
                Assert.False(t.Find<HPanel>("panelFunctions").Visible);
                Assert.False(t.Find<HPanel>("panelVariables").Visible);
                Assert.True(t.Find<HLogPanel>("logPanel").Visible);
            }
        }
    }
}
