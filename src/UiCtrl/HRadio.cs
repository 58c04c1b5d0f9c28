/*
 * The same cut-corner octagon button as the check box, but with one-way selection. Pressing the
 * mouse sets Checked to true and raises OnChangeCheckStatus only when it was false. Only an
 * explicit Checked = false turns it off; this class never clears other instances. Geometry and
 * painting follow the same path as the check box: UpdateControl rebuilds the point array on handle
 * creation, child add and resize, and OnPaint fills and outlines it with the checked or unchecked
 * colours.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    /// <summary>
    /// 按鈕開關
    /// </summary>
    public class HRadio : Button
    {
        bool _checked = false;
        /// <summary>
        /// Nine outline vertices, the last repeating the first to close the shape; rewritten by
        /// UpdateControl, read by OnPaint.
        /// </summary>
        PointF[] points = new PointF[9];

        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                _checked = value;
                // Repaints on every assignment so the fill and text colours track the state.
                this.Invalidate();
            }
        }
        public Color BorderColor { get; set; }
        public Color CheckColor { get; set; }
        public Color CheckTextColor { get; set; }
        /// <summary>
        /// Unchecked fill and text colours are the base BackColor and ForeColor under other names.
        /// </summary>
        public Color UnCheckColor
        {
            get
            {
                return this.BackColor;
            }
            set
            {
                this.BackColor = value;
            }
        }
        public Color UnCheckTextColor
        {
            get
            {
                return this.ForeColor;
            }
            set
            {
                this.ForeColor = value;
            }
        }
        /// <summary>
        /// Corner cut in pixels; it takes effect on the next UpdateControl call.
        /// </summary>
        public float Gap
        {
            get;
            set;
        }

        public event SimpleEvent OnChangeCheckStatus;
        public delegate void SimpleEvent(object sender, EventArgs e);

        ToolTip toolTip = new ToolTip();
        public string ToolTipText
        {
            get;
            set;
        }

        //繪製多邊形
        private void UpdateControl()
        {
            // For Width 80, Height 30, Gap 4 the points are (0,4), (0,25), (4,29), (75,29),
            // (79,25), (79,4), (75,0), (4,0) and (0,4) again.
            points[0] = new PointF(0, Gap);
            points[1] = new PointF(0, Height - Gap - 1);
            points[2] = new PointF(Gap, Height - 1);
            points[3] = new PointF(Width - Gap - 1, Height - 1);
            points[4] = new PointF(Width - 1, Height - Gap - 1);
            points[5] = new PointF(Width - 1, Gap);
            points[6] = new PointF(Width - Gap - 1, 0);
            points[7] = new PointF(Gap, 0);
            points[8] = new PointF(0, Gap);
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateControl();
            // There is no ReadOnly here, so the hand cursor is always set.
            this.Cursor = Cursors.Hand;
            toolTip.Active = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.ShowAlways = true;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this, ToolTipText);
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateControl();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Painting the parent's colour first fills the cut corners left outside the polygon.
            using (SolidBrush back = new SolidBrush(this.Parent.BackColor)) e.Graphics.FillRectangle(back, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush fill = new SolidBrush(_checked ? CheckColor : UnCheckColor)) e.Graphics.FillPolygon(fill, points);
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawPolygon(border, points);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            if (this.Enabled)
                using (SolidBrush text = new SolidBrush(_checked ? CheckTextColor : UnCheckTextColor)) e.Graphics.DrawString(this.Text, this.Font, text, new Rectangle(0, 0, this.Width, this.Height), format);
            else
                using (SolidBrush text = new SolidBrush(Color.DarkGray)) e.Graphics.DrawString(this.Text, this.Font, text, new Rectangle(0, 0, this.Width, this.Height), format);
            format.Dispose();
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


        /// <summary>
        /// Selection happens on mouse down rather than on click; base handling runs before the
        /// state changes.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            // A press on an already selected control causes no repaint and no event.
            if (!this.Checked)
            {
                this.Checked = true;
                if (OnChangeCheckStatus != null)
                    OnChangeCheckStatus(this, EventArgs.Empty);
            }
        }

    }
}
