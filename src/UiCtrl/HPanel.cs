/*
 * A panel drawn with an outline that leaves a gap for a HeaderText caption, which can also scroll
 * its child controls with a drag thumb. With AutoScrollbar set, each child's starting Top is
 * stored in its Tag. A left-button drag moves the thumb and shifts every child up by an offset
 * scaled from the thumb position. The scroll range ScrollMax is measured from the children present
 * when the handle is created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using CALLANOR.Utils;

namespace CALLANOR.UiCtrl
{
    public class HPanel : Panel
    {
        public Color BorderColor { get; set; }

        /// <summary>
        /// Ten vertices of an open polyline. It runs from the caption start along the top, down the
        /// left side, across the bottom and up the right, ending at the caption's end, so the top
        /// edge stays open over the caption.
        /// </summary>
        private PointF[] points = new PointF[10];
        public string HeaderText { get; set; }
        public int BoardWidth { get; set; }
        public float Gap { get; set; }
        public bool AutoScrollbar { get; set; }

        /// <summary>
        /// Thumb Y in pixels, scroll range of the content, and the smallest child Top found at
        /// handle creation.
        /// </summary>
        float ScrollTop = 0;
        float ScrollHeight = 50;
        float ScrollMax = 0;
        float ControlStartPos = 0;

        PointF ScrollBarMousePos;

        private void UpdateControl()
        {
            points[0] = new PointF(3 * Gap, Gap);
            points[1] = new PointF(Gap, Gap);
            points[2] = new PointF(0, 2 * Gap);
            points[3] = new PointF(0, this.Height - Gap - 1);
            points[4] = new PointF(Gap, this.Height - 1);
            points[5] = new PointF(this.Width - Gap - 1, this.Height - 1);
            points[6] = new PointF(this.Width - 1, this.Height - Gap - 1);
            points[7] = new PointF(this.Width - 1, 2 * Gap);
            points[8] = new PointF(this.Width - Gap - 1, Gap);
            // Caption width is estimated at 10 pixels per character; for example, "Setup" with Gap
            // 5 leaves the top edge open from x 15 to x 65.
            int TextLen = HeaderText == null ? 0 : HeaderText.Length * 10;

            points[9] = new PointF(3 * Gap + TextLen, Gap);
            
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateControl();
            this.Cursor = Cursors.Default;
            if (AutoScrollbar)
            {
                // Finds the lowest child Bottom and highest child Top and tags each child with its
                // starting Top. The range is how far that Bottom extends past the client height,
                // or 0 if everything fits; children ending at 500 in a 300-high client give 200.
                ScrollMax = 0;
                ControlStartPos = float.MaxValue;
                foreach (System.Windows.Forms.Control cl in this.Controls)
                {
                    if (ScrollMax < cl.Bottom) ScrollMax = cl.Bottom;
                    if (ControlStartPos > cl.Top) ControlStartPos = cl.Top;
                    cl.Tag = cl.Top;
                }
                if (ScrollMax - this.ClientSize.Height > 0)
                    ScrollMax -= this.ClientSize.Height;
                else
                    ScrollMax = 0;
            }
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            this.Invalidate();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // A later child is tagged so MoveControls can place it, but ScrollMax is not
            // recomputed.
            if (AutoScrollbar) e.Control.Tag = e.Control.Top;
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Filled with the parent's color so the area outside the outline blends with the
            // parent.
            using (SolidBrush sb = new SolidBrush(this.Parent.BackColor)) e.Graphics.FillRectangle(sb, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen pen = new Pen(BorderColor, BoardWidth)) e.Graphics.DrawLines(pen, points);

            if (AutoScrollbar)
            {
                // The thumb is drawn only when the content overflows.
                if(ScrollMax > 0)
                {
                    DrawScrollBar(e.Graphics);
                }
            }

            StringFormat sft = new StringFormat();
            sft.Alignment = StringAlignment.Near;
            sft.LineAlignment = StringAlignment.Near;

            // The caption sits just above the top edge, between the two open ends of the outline.
            using (SolidBrush sb = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(HeaderText, this.Font, sb, new RectangleF(3 * Gap, -2, points[9].X, 3 * Gap), sft);
            sft.Dispose();
        }

        private void DrawScrollBar(Graphics g)
        {
            int ScrollRadius = 5;
            SolidBrush sb = new SolidBrush(Color.FromArgb(Math.Min(255, this.BackColor.R + 50), Math.Min(255, this.BackColor.G + 50), Math.Min(255, this.BackColor.B + 50)));
            GraphicsPath path = Global.RoundedRect(new RectangleF(this.Width - ScrollRadius * 2, ScrollTop, ScrollRadius * 2, ScrollHeight), ScrollRadius);
            g.FillPath(sb, path);
            path.Dispose();
            sb.Dispose();
        }

        /// <summary>
        /// Records the press position as the origin of the drag delta.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (AutoScrollbar) this.Capture = true;

            ScrollBarMousePos.X = e.X;
            ScrollBarMousePos.Y = e.Y;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (AutoScrollbar)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // Any left-button drag over the panel moves the thumb. totalmove maps thumb
                    // travel from 0 to ClientHeight - ScrollHeight onto 0 to ScrollMax; with
                    // ScrollMax 200, client height 300 and thumb 50, ScrollTop 125 gives 100.
                    float delta = ScrollBarMousePos.Y - e.Y;
                    if (ScrollTop - delta >= 0 && ScrollTop - delta + ScrollHeight <= this.Height)
                    {
                        ScrollTop -= delta;
                        float totalmove = ScrollTop * ScrollMax / (this.ClientSize.Height - ScrollHeight);
                        this.Invalidate();
                        MoveControls(totalmove);
                    }
                }
            }

            ScrollBarMousePos.X = e.X;
            ScrollBarMousePos.Y = e.Y;
        }

        /// <summary>
        /// Sets each child's Top from its saved Tag minus the offset, so positions are absolute,
        /// not cumulative. Every child needs an int Tag, which the handlers above assign when
        /// AutoScrollbar is set.
        /// </summary>
        void MoveControls(float delta)
        {
            foreach(System.Windows.Forms.Control cl in this.Controls)
            {
                cl.Top = (int)cl.Tag - (int)delta;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (AutoScrollbar) this.Capture = true;
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Rebuilds the outline for the new size.
            UpdateControl();
        }
    }
}
