/*
 * Exercises the custom log, unit list and scrolling panels on a bare Form, away from the main
 * window, plus the message banner on a TestForm. Host shows the controls and pumps messages so
 * they get handles and a layout. Draw renders to a throwaway bitmap, so any paint exception fails
 * the test. Drag fakes a mouse move with the button held through the protected handlers, and
 * ScrollingPanel's 200 by 200 auto-scrolling panel reacts to it.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using CALLANOR.Model;
using CALLANOR.UiCtrl;
using Xunit;

namespace CALLANOR.Tests
{
    /// <summary>The log, unit list and scrolling panels on a plain form, and the message banner.</summary>
    public class PanelTests
    {
        static Form Host(params System.Windows.Forms.Control[] controls)
        {
            Form form = new Form();
            form.Controls.AddRange(controls);
            form.Show();
            // Pumping once lets the controls be created and laid out before the test touches them.
            Application.DoEvents();
            return form;
        }

        static void Draw(System.Windows.Forms.Control c)
        {
            using (Bitmap bitmap = new Bitmap(c.Width, c.Height))
                c.DrawToBitmap(bitmap, new Rectangle(0, 0, c.Width, c.Height));
        }

        static void Drag(System.Windows.Forms.Control c, int fromY, int toY)
        {
            // The methods are looked up on Control, but Invoke dispatches virtually, so a panel's
            // own overrides run.
            MethodInfo down = typeof(System.Windows.Forms.Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);
            MethodInfo move = typeof(System.Windows.Forms.Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic);
            down.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, fromY, 0) });
            // Presses at fromY and moves to toY with the left button still held, never releasing
            // it.
            move.Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 5, toY, 0) });
        }

        static HPanel ScrollingPanel(params System.Windows.Forms.Control[] children)
        {
            // The dark background matches the main window; any child reaching below 200 pixels
            // makes the panel scrollable.
            HPanel panel = new HPanel { AutoScrollbar = true, BackColor = Color.FromArgb(0, 22, 34), Size = new Size(200, 200) };
            panel.Controls.AddRange(children);
            return panel;
        }

        [Fact]
        public void ScrollBarsDrawOnLightBackgrounds()
        {
            HLogPanel log = new HLogPanel { Size = new Size(200, 100) };
            using (Host(log))
            {
                // Twenty lines overflow the 100-pixel-high log, so its scroll bar has to be drawn.
                for (int i = 0; i < 20; i++) log.AddLog(LOGTYPE.CONTENT, LOGSESSION.SYSTEM, DIRECTION.NONE, "line " + i);
                Draw(log);
            }
            HPanel panel = ScrollingPanel(new Label { Top = 300 });
            // The child at Top 300 overflows again, so the same scroll bar is drawn on a white
            // background.
            panel.BackColor = Color.White;
            using (Host(panel)) Draw(panel);
        }

        [Fact]
        public void ScrollingPanelWhoseChildrenFitDoesNotMoveThem()
        {
            Label fits = new Label { Top = 40, Height = 20 };
            HPanel panel = ScrollingPanel(fits);
            using (Host(panel))
            {
                // The child's span from 40 to 60 fits in 200 pixels, so a 20-pixel drag must leave
                // it where it was.
                Drag(panel, 5, 25);
                Assert.Equal(40, fits.Top);
            }
        }

        [Fact]
        public void ScrollingPanelMovesAChildAddedAfterItWasShown()
        {
            HPanel panel = ScrollingPanel(new Label { Top = 300 });
            using (Host(panel))
            {
                Label later = new Label { Top = 100 };
                panel.Controls.Add(later);
                // The child at 300 makes the panel scrollable, and the label added after showing
                // must move with the drag too.
                Drag(panel, 5, 25);
                Assert.True(later.Top < 100);
            }
        }

        [Fact]
        public void UnitListKeepsItsDataWhenResized()
        {
            HUnitListPanel list = new HUnitListPanel { Size = new Size(400, 300) };
            using (Host(list))
            {
                list.UpdateData(new WorkingVariableStructure { AmpUnit = 1, Power1 = 120 });
                // Resizing must not rebuild or drop the item set by UpdateData.
                list.Height = 200;
                Assert.Equal(120, list.workingVariableStructures[0].Power1);
            }
        }

        [Fact]
        public void BannerShownAgainStaysItsWholeInterval()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.ShowMessage(MESSAGETYPE.INFO, "first");
                // A condition that never holds makes WaitFor pump messages for the whole 3000 ms.
                t.WaitFor(() => false, 3000);
                t.Form.ShowMessage(MESSAGETYPE.INFO, "second");
                t.WaitFor(() => false, 3000);
                // Six seconds after the first call and three after the second, the banner must
                // still show, so a repeat call has to restart its full interval.
                Assert.True(t.Form.msgBox.Visible);
            }
        }
    }
}
