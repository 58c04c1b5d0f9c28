/*
 * Draws a button as its Image stretched over the full bounds on top of the parent's background,
 * with no text or border. It shows ToolTipText in a tooltip that it owns and disposes along with
 * the control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace CALLANOR.UiCtrl
{
	/// <summary>
	/// Summary description for HImageButton.
	/// </summary>
	public class HImageButton:Button
	{
        ToolTip toolTip = new ToolTip();
        public string ToolTipText { get; set; }

		protected override void OnHandleCreated(EventArgs e)
		{			
			base.OnHandleCreated(e);
            Cursor = Cursors.Hand;
            toolTip.Active = true;   // 打开提示器
            toolTip.AutoPopDelay = 5000; // 提示信息的可见时间
            toolTip.ShowAlways = true;//当控件为不活动时是否要显示ToolTip
            toolTip.ReshowDelay = 500; //设置鼠标从一个控件移动到另一个控件，显示ToolTip的速度
            // ToolTipText is read only here, once the handle exists, so assigning it later does
            // not change the tip that is shown.
            toolTip.SetToolTip(this, ToolTipText);  // 设置提示按钮和显示内容
        }
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{			
			using (SolidBrush back = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(back,0,0,Width,Height);
			if(Image!=null)
				e.Graphics.DrawImage(Image,new Rectangle(0,0,Width,Height));
		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged (e);
		}

		protected override void Dispose(bool disposing)
		{
			// The tooltip is created with the button, so it is released together with it.
			if (disposing) toolTip.Dispose();
			base.Dispose(disposing);
		}
	}
}
