/*
 * Draws a multi-state toggle button with an octagon outline and moves to the next state on each
 * mouse click. The state indexes Labels and the per-state color arrays, so each state can have its
 * own text and colors. UpdateControl caches the outline points and OnPaint reads them; subscribers
 * to OnChangeCheckStatus are told after the state has advanced.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    public class HToggleButton : Button
    { 
        private int _status = 0;
        public int Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
                this.Invalidate();
            }
        }
        public Color BorderColor { get; set; }
        public string[] Labels { get; set; }
        public Color[] ToggleBackColor { get; set; }
        public Color[] ToggleBorderColor { get; set; }
        public Color[] ToggleTextColor { get; set; }
        public float Gap { get; set; }
        /// <summary>
        /// This is the number of states the click handler cycles through; Labels needs at least
        /// this many entries, because OnPaint indexes it directly.
        /// </summary>
        public int StatusNum { get; set; } = 2;

        private PointF[] points = new PointF[9];

        // callback function
        public delegate void SimpleEvent(object sender, EventArgs e);
        public event SimpleEvent OnChangeCheckStatus;

        // tooltip instance
        ToolTip toolTip = new ToolTip();

        public string ToolTipText { get; set; }

        public HToggleButton()
        {
        }

        /// <summary>
        /// Corners are cut diagonally by Gap: a 100 x 30 control with Gap 3 runs (0,3), (0,26),
        /// (3,29), (96,29), (99,26), (99,3), (96,0), (3,0), then back to (0,3) to close; Gap 0
        /// gives a plain rectangle.
        /// </summary>
        private void UpdateControl()
        {
            points[0] = new PointF(0, Gap);
            points[1] = new PointF(0, this.Height - Gap - 1);
            points[2] = new PointF(Gap, this.Height - 1);
            points[3] = new PointF(this.Width - Gap - 1, this.Height - 1);
            points[4] = new PointF(this.Width - 1, this.Height - Gap - 1);
            points[5] = new PointF(this.Width - 1, Gap);
            points[6] = new PointF(this.Width - Gap - 1, 0);
            points[7] = new PointF(Gap, 0);
            points[8] = new PointF(0, Gap);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateControl();

            Cursor = Cursors.Hand;

            // setup toolTip
            toolTip.Active = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.ShowAlways = true;
            toolTip.ReshowDelay = 500;
            // ToolTipText is read only here, so setting it after the handle exists does not change
            // the tip.
            toolTip.SetToolTip(this, ToolTipText);
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateControl();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting the parent's background first hides the rectangle corners that fall outside
            // the cut outline.
            using (SolidBrush back = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(back, 0, 0, Width, Height);
            SolidBrush fill, text;
            Pen border;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // Each per-state color falls back to the plain property when its array is null or
            // shorter than the state index.
            e.Graphics.FillPolygon(fill = new SolidBrush(
                ToggleBackColor != null && ToggleBackColor.Length > _status ?
                ToggleBackColor[_status] :
                this.BackColor), points);
            e.Graphics.DrawPolygon(border = new Pen(
                ToggleBorderColor != null && ToggleBorderColor.Length > _status ?
                ToggleBorderColor[_status] :
                BorderColor), points);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            if(Enabled)
                e.Graphics.DrawString(Labels[Status], Font, text = new SolidBrush(
               ToggleTextColor != null && ToggleTextColor.Length > _status ?
               ToggleTextColor[_status] :
               ForeColor),
               new Rectangle(0, 0, Width, Height), sf);
            else
                e.Graphics.DrawString(Labels[Status], Font, text = new SolidBrush(Color.DarkGray),
               new Rectangle(0, 0, Width, Height), sf);
            fill.Dispose(); border.Dispose(); text.Dispose(); sf.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            _status++;
            // With the default StatusNum of 2 the state goes 0, 1, 0; the event fires after base
            // handling, so handlers already see the new state.
            if (_status == StatusNum) _status = 0;
            base.OnMouseClick(e);
            OnChangeCheckStatus?.Invoke(this, EventArgs.Empty);
        }
    }
}
