/*
 * A label drawn as a box with cut corners, whose digit text is edited through a numeric keypad
 * dialog. A click opens HEditorNumpad below the control and passes each key press to OnPressKey,
 * which appends a digit or deletes the last one and repaints. The outline is cached in points and
 * rebuilt by UpdateControl when the handle is created and when the client size changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CALLANOR.UiCtrl
{
    public class HNumberEditor : Label
    {
        /// <summary>
        /// Most digits OnPressKey lets the text hold.
        /// </summary>
        public int MaxLength { get; set; } = 4;

        public Color BorderColor { get; set; }
        /// <summary>
        /// Length in pixels cut off each corner.
        /// </summary>
        public float Gap { get; set; }

        /// <summary>
        /// Nine vertices, with the last repeating the first so the outline closes.
        /// </summary>
        private PointF[] points = new PointF[9];

        /// <summary>
        /// Builds the client rectangle with each corner cut diagonally by Gap; the -1 keeps the
        /// right and bottom edges inside the drawable area.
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
            this.Cursor = Cursors.IBeam;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateControl();
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush back = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(back, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush fill = new SolidBrush(this.BackColor)) e.Graphics.FillPolygon(fill, points);
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawPolygon(border, points);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            StringFormat sft = new StringFormat();
            // Horizontal alignment follows the column of TextAlign. Vertical alignment follows its
            // row, and the Top row keeps the default Near.
            switch (TextAlign)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    sft.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    sft.Alignment = StringAlignment.Center;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    sft.Alignment = StringAlignment.Far;
                    break;
            }
            // ContentAlignment's rows are ordered: Top* < Middle* < Bottom*.
            if (TextAlign >= ContentAlignment.BottomLeft) sft.LineAlignment = StringAlignment.Far;
            else if (TextAlign >= ContentAlignment.MiddleLeft) sft.LineAlignment = StringAlignment.Center;

            // Text is laid out inside the Padding margins.
            using (SolidBrush text = new SolidBrush(this.ForeColor)) e.Graphics.DrawString(this.Text, this.Font, text, new RectangleF(this.Padding.Left, this.Padding.Top, this.Width - this.Padding.Right - this.Padding.Left, this.Height - this.Padding.Bottom - this.Padding.Top), sft);
            sft.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            UpdateControl();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);

            // The dialog origin is Location converted to screen coordinates minus Left and Top;
            // adding Height opens the dialog under the control.
            Point pt = this.PointToScreen(this.Location);

            HEditorNumpad editor = new HEditorNumpad(pt.X - this.Left, pt.Y - this.Top + this.Height);
            editor.BackColor = this.BackColor;
            editor.BorderColor = BorderColor;
            editor.OnPresssKey = new HEditorNumpad.IntDelegate(OnPressKey);
            // Modal: OnPressKey runs for each key while the dialog is open, and the dialog is
            // disposed after it closes.
            editor.ShowDialog();
            editor.Dispose();
        }

        /// <summary>
        /// BACKSPACE removes the last character. A key with value 0 to 9 appends that digit while
        /// the text is shorter than MaxLength, and larger values are ignored.
        /// </summary>
        public void OnPressKey(NUMPADKEY key)
        {
            NUMPADKEY k = key;

            switch (k)
            {
                case NUMPADKEY.BACKSPACE:
                    if (this.Text.Length > 0)
                    {
                        this.Text = this.Text.Remove(this.Text.Length - 1, 1);
                    }
                    break;
                default:
                    if ((int)key > 9) break;
                    if ((this.Text.Length + 1) <= MaxLength) this.Text = this.Text + ((int)key).ToString();
                    // Strips a leading zero after appending, so pressing 0 then 5 gives "5" and
                    // pressing 0 alone leaves the text empty.
                    if(this.Text.ElementAt(0) == '0' && this.Text.Length > 0) this.Text = this.Text.Remove(0, 1);
                    break;
            }
            this.Invalidate();
        }
    }
}
