/*
 * Paints a label itself: the full bounds are filled with BackColor and Text is drawn in ForeColor
 * inside the Padding inset, aligned as TextAlign directs. Adding a child control forces a repaint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace CALLANOR.UiCtrl
{
	/// <summary>
	/// Summary description for HLabel.
	/// </summary>
	public class HLabel: Label
	{
		protected override void OnHandleCreated(EventArgs e)
		{			
			base.OnHandleCreated(e);
		}
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{            
			using (SolidBrush back = new SolidBrush(BackColor)) e.Graphics.FillRectangle(back,0,0,this.Width,this.Height);
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			StringFormat format = new StringFormat();

            // Only the horizontal part of TextAlign is mapped here. The vertical part is set below
            // and stays Near for the Top values, because a new StringFormat starts at Near.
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
            // With TextAlign set to MiddleRight the text comes out right-aligned and vertically
            // centred, because MiddleRight is at least MiddleLeft but below BottomLeft. The box
            // starts at (Padding.Left, Padding.Top) and its size is the bounds less all four
            // paddings.
            using (SolidBrush fore = new SolidBrush(ForeColor)) e.Graphics.DrawString(Text, Font, fore, new RectangleF(Padding.Left, Padding.Top, Width - Padding.Right - Padding.Left, Height - Padding.Bottom - Padding.Top), format);
            format.Dispose();
		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged (e);
		}
	}
}
