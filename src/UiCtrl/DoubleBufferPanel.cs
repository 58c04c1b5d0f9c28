/*
 * Provides a focusable Control that draws itself only during WM_PAINT, through an off-screen
 * buffer, with user painting.
 */
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    public class DoubleBufferPanel : System.Windows.Forms.Control
    {
        public DoubleBufferPanel()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            this.UpdateStyles();
        }

        protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message m)
        {
            return true;
        }
        /// <summary>
        /// Every key counts as an input key, so arrows and Tab reach this control's key events.
        /// </summary>
        protected override bool IsInputKey(System.Windows.Forms.Keys keyData)
        {
            return true;
        }
    }
}
