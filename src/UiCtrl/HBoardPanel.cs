/*
 * Draws a panel whose outline is a ten-point polygon with diagonally cut corners and a top edge
 * pushed down by three Gap, leaving a band above it where HeaderText is centered. UpdateControl
 * rebuilds the shared points array from Width, Height, Gap and the fixed Space inset. It runs when
 * the handle is created, when a child control is added and when the client size changes, and the
 * latter two also invalidate. OnPaint clears the client area with the parent's back color, fills
 * the polygon with BackColor, strokes it with BorderColor at BoardWidth, then draws the header.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    public class HBoardPanel : Panel
    {
        /// <summary>
        /// Private variables
        /// </summary>
        PointF[] points = new PointF[10];
        /// <summary>
        /// Fixed inset in pixels between the control edges and the outline on every side.
        /// </summary>
        float Space = 4;

        /// <summary>
        /// Property
        /// </summary>

        [Category("옵션"), Description("보더 색상")]
        public Color BorderColor { get; set; }

        [Category("옵션"), Description("헤더 색상")]
        public string HeaderText { get; set; }

        [Category("옵션"), Description("보더 두께")]
        public int BoardWidth { get; set; }

        /// <summary>
        /// Scales every offset: the top edge sits at Space + 3*Gap, corner cuts are 0.5*Gap and the
        /// header band is 2*Gap tall.
        /// </summary>
        [Category("옵션"), Description("게이트 간격")]
        public float Gap { get; set; }




        /// <summary>
        /// Control Shape 지정
        /// </summary>
        private void UpdateControl()
        {
            // The path starts on the top edge at x = 15*Gap, runs left to the cut top-left corner,
            // down, across the bottom, up the right and back along the top; Gap=10, Width=200,
            // Height=100 gives
            // (150,34),(9,34),(4,39),(4,91),(9,96),(190,96),(195,90),(195,39),(190,34),(150,34).
            points[0] = new PointF(Gap * 15, Space + Gap * 3);          // 상단
            points[1] = new PointF(Space + Gap * 0.5f, Space + Gap * 3);  // 상단
            points[2] = new PointF(Space, Space + Gap * 3.5f);          // 상단
            points[3] = new PointF(Space, this.Height - Space - Gap * 0.5f);  // 좌회전
            points[4] = new PointF(Space + Gap * 0.5f, this.Height - Space);  // 좌회전
            // Right-side x values subtract 1 because the last visible pixel column is Width - 1.
            points[5] = new PointF(this.Width - Space - 0.5f * Gap - 1, this.Height - Space);  // 하단
            points[6] = new PointF(this.Width - Space - 1, this.Height - 1 - 0.5f * Gap - Space);  // 하단
            points[7] = new PointF(this.Width - Space - 1, Space + Gap * 3.5f);                    // 우측 
            points[8] = new PointF(this.Width - 1 - Space - Gap * 0.5f, Space + Gap * 3);          // 상단            
            // Same as points[0], so DrawLines returns to its starting point.
            points[9] = new PointF(Gap * 15, Space + Gap * 3);          // 상단
        }

        /// <summary>
        /// Load 에서 체이싱 필요
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // User painting with double buffering, so OnPaint draws the whole control itself.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Builds the outline as soon as the handle exists, so the first paint has real points.
            UpdateControl();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 컨트롤 추가 되면 Shape 을 업데이트..
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Recomputes the outline and queues a repaint whenever a child control is added.
            UpdateControl();
            Invalidate();
        }

        /// <summary>
        /// Panel 의 Shape 을 그린다..
        /// 
        /// 204,211,218  - 미색
        /// 168         - 회색
        /// 60,153,160  - 녹색
        /// 0,40,50     - 검은 녹색
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Covers the margin and cut corners with the parent's color so only the polygon shows;
            // this needs the panel to have a Parent.
            using (SolidBrush sb = new SolidBrush(this.Parent.BackColor)) e.Graphics.FillRectangle(sb, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush sb = new SolidBrush(this.BackColor)) e.Graphics.FillPolygon(sb, points);
            // DrawLines strokes an open path; the shape closes only because points[9] equals
            // points[0].
            using (Pen pen = new Pen(BorderColor, BoardWidth)) e.Graphics.DrawLines(pen, points);

            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            // The header band runs from y=0 to 2*Gap, above the outline's top edge at Space +
            // 3*Gap.
            using (SolidBrush sb = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(HeaderText, this.Font, sb, new RectangleF(0, 0, this.Width, 2*Gap), format);
            format.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // A size change moves the right and bottom edges, so the points are rebuilt before
            // repainting.
            UpdateControl();
            Invalidate();
        }
    }
}
