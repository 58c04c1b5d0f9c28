/*
 * Draws a label as a box with its four corners cut off diagonally, filled with BackColor, outlined
 * in BorderColor and showing Text inside Padding as TextAlign directs, and lets the user edit it
 * through a shared on-screen keyboard panel. UpdateControl rebuilds the cached outline when the
 * handle is created, a child is added or the client size changes, and OnPaint draws from that
 * cache.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace CALLANOR.UiCtrl
{
    public class HEditor : Label
    {
        public int MaxLength { get; set; } = 4;
        public int MinValue { get; set; } = -100000;
        public int MaxValue { get; set; } = 100000;
        public Color BorderColor { get; set; }
        public float Gap { get; set; }
        public bool ReadOnly { get; set; }
        public bool NumberOnly { get; set; }
        /// <summary>
        /// Traces the outline from the top of the left edge, cutting each corner by Gap pixels; the
        /// ninth point repeats the first to close the shape, and Width-1 and Height-1 keep the
        /// border on the last pixel column and row. For Width 100, Height 30 and Gap 5 the points
        /// are (0,5),(0,24),(5,29),(94,29),(99,24),(99,5),(94,0),(5,0),(0,5). With Gap 0 the shape
        /// is a plain rectangle.
        /// </summary>
        void UpdateControl()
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
        private PointF[] points = new PointF[9];
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateControl();
            Cursor = Cursors.IBeam;
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateControl();
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Filling the whole bounds with the parent's colour first lets the cut-off corners
            // show the parent through them, so the control needs a Parent before it is painted.
            using (SolidBrush back = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(back, 0, 0, Width, Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush fill = new SolidBrush(BackColor)) e.Graphics.FillPolygon(fill, points);
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawPolygon(border, points);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            StringFormat format = new StringFormat();
          
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;

                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    format.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    break;
            }
            // ContentAlignment's rows are ordered: Top* < Middle* < Bottom*.
            if (TextAlign >= ContentAlignment.BottomLeft) format.LineAlignment = StringAlignment.Far;
            else if (TextAlign >= ContentAlignment.MiddleLeft) format.LineAlignment = StringAlignment.Center;
            // Text is laid out in the bounds minus Padding: with Width 100 and a padding of 5 on
            // every side, the layout box starts at x 5 and is 90 wide.
            using (SolidBrush text = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, text, new RectangleF(Padding.Left, Padding.Top, Width - Padding.Right - Padding.Left, Height - Padding.Bottom - Padding.Top),format);
            format.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            UpdateControl();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (!ReadOnly)
            {
                // Only an editable box reaches the keyboard panel. The panel is given this control
                // as its target, shown, handed the current text, raised above its siblings and put
                // into number-only input when NumberOnly is set.
                MainForm.main.panelKeyboard.ctrl = this;
                MainForm.main.panelKeyboard.Visible = true;
                MainForm.main.panelKeyboard.Text = Text;
                MainForm.main.panelKeyboard.BringToFront();
                MainForm.main.panelKeyboard.IsNumberOnly = NumberOnly;
            }
        }
    }
}
