/*
 * Draws a button as an octagon whose four corners are cut diagonally by Gap pixels, with text
 * placed according to TextAlign and a tooltip attached. UpdateControl fills the shared points
 * array from Width, Height and Gap. It runs when the handle is created, when a child control is
 * added and when the client size changes. OnHandleCreated also switches the button to user
 * painting and registers ToolTipText with the owned ToolTip, which Dispose releases. OnPaint uses
 * BackColor, or a fixed dark color when disabled, for both the background and the polygon,
 * outlines the polygon with BorderColor, then draws the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace CALLANOR.UiCtrl
{
    public class HButton : Button
    {
        /// <summary>
        /// private variables
        /// </summary>
        PointF[] points = new PointF[9];    // 그려질 shape 정보.

        /// <summary>
        /// 툴팁..
        /// </summary>
        ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Property
        /// </summary>

        [Category("옵션"), Description("보더 색상")]
        public Color BorderColor { get; set; }

        /// <summary>
        /// Length cut from each corner along both adjoining edges; a Gap of 0 gives a plain
        /// rectangle.
        /// </summary>
        [Category("옵션"), Description("게이트 간격")]
        public float Gap { get; set; }

        /// <summary>
        /// Read only once, in OnHandleCreated; a later change does not reach the tooltip unless the
        /// handle is created again.
        /// </summary>
        [Category("옵션"), Description("툴팁 텍스트")]
        public string ToolTipText { get; set; }



        /// <summary>
        /// Control Shape 설정..
        /// 
        /// 4면 짤린것 처럼... 모서리를 Gap 만큼 잘라낸다.
        /// </summary>
        private void UpdateControl()
        {
            // With Width=100, Height=30 and Gap=5, the points are
            // (0,5),(0,24),(5,29),(94,29),(99,24),(99,5),(94,0),(5,0),(0,5); right and bottom
            // values use -1 so the outline lands on the last visible pixel.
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

        /// <summary>
        /// Load 에서 체이싱 필요..
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // User painting with double buffering, so OnPaint replaces the standard button
            // drawing.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateControl();
            this.Cursor = Cursors.Hand;

            // The tooltip stays up for 5000 ms, waits 500 ms before showing for the next control,
            // and shows even when the form is inactive.
            toolTip.Active = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.ShowAlways = true;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this, ToolTipText);
        }

        /// <summary>
        /// 뭔가 바뀌면 Shape 을 다시 정한다..
        /// </summary>
        /// <param name="e"></param>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Recomputes the corner points and queues a repaint whenever a child control is added.
            UpdateControl();
            Invalidate();
        }

        /// <summary>
        /// 버튼 그림을 그린다. 상태에 따라 색을 변경한다..
        /// 원본에서 가운데 정렬 없고 약간 오른쪽에 붙는다 그래서 별도로 했슴. +@  EX)Left, Right
        /// 
        /// 204,211,218  - 미색
        /// 168         - 회색
        /// 60,153,160  - 녹색
        /// 0,40,50     - 검은 녹색
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Color buttonColor = this.BackColor;             // 수정시 아래 비활성화일때 리턴 색을 변경...
            // A disabled button ignores BackColor and uses this fixed color; the text color also
            // changes below.
            if (!Enabled) buttonColor = Color.FromArgb(0, 40, 50);

            // The background uses the same color as the polygon, so the cut corners are set apart
            // only by the border line.
            using (SolidBrush back = new SolidBrush(buttonColor)) e.Graphics.FillRectangle(back, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush fill = new SolidBrush(buttonColor)) e.Graphics.FillPolygon(fill, points);
            // A Pen built without a width draws a one-pixel outline, and DrawPolygon closes the
            // shape by itself.
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawPolygon(border, points);

            StringFormat format = new StringFormat();
            // Only the horizontal part of TextAlign is mapped here; a value outside the nine cases
            // keeps the default, Near.
            switch (this.TextAlign)
            {
                case ContentAlignment.BottomLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.TopLeft:
                    format.Alignment = StringAlignment.Near;
                    break;

                case ContentAlignment.BottomCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.TopCenter:
                    format.Alignment = StringAlignment.Center;
                    break;

                case ContentAlignment.BottomRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.TopRight:
                    format.Alignment = StringAlignment.Far;
                    break;
            }
            // ContentAlignment's rows are ordered: Top* < Middle* < Bottom*.
            if (TextAlign >= ContentAlignment.BottomLeft) format.LineAlignment = StringAlignment.Far;
            else if (TextAlign >= ContentAlignment.MiddleLeft) format.LineAlignment = StringAlignment.Center;

            // Enabled text uses ForeColor, and disabled text uses a fixed dark color. The layout
            // rectangle starts at the left and top padding.
            if (Enabled)
                using (SolidBrush text = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(this.Text, this.Font, text, new System.Drawing.Rectangle(this.Padding.Left, this.Padding.Top, this.Width - this.Padding.Right, this.Height - this.Padding.Bottom), format);
            else
                using (SolidBrush text = new SolidBrush(Color.FromArgb(1, 70, 60))) e.Graphics.DrawString(this.Text, this.Font, text, new System.Drawing.Rectangle(this.Padding.Left, this.Padding.Top, this.Width - this.Padding.Right, this.Height - this.Padding.Bottom), format);
            // StringFormat is disposed by hand because it is not in a using block.
            format.Dispose();
        }


        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Rebuilds the corner points for the new size.
            UpdateControl();
        }

        protected override void Dispose(bool disposing)
        {
            // The tooltip is released only on an explicit Dispose, when disposing is true, and
            // before the base class cleans up.
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
