/*
 * Draws a horizontal slider: a dark rounded track and a lighter round knob whose centre maps Pos
 * from 0..Max onto the span between ItemHeight/2 and Width-ItemHeight/2. Dragging with the left
 * button moves the knob by the mouse movement since the last mouse event, clamps it to the track
 * and raises ChangeValueEvent with the floored value. A click alone does not move the knob, and
 * setting Pos in code only repaints.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace CALLANOR.UiCtrl
{
	
	public class HSlider:Panel
	{
		private int ItemHeight=20;
		private int BarHeight=15;
		private float position=0;
		private float maximum=100;
		
		public float Pos
		{
			get{return position;}
			set{position=value;Invalidate();}
		}
		public float Max
		{
			get{return maximum;}
			set{maximum=value;Invalidate();}
		}
		/// <summary>
		/// 自定义事件处理程序，将滑块值改变的信号通知给相关控件
		/// </summary>
		public delegate void ChangeValueEventHandler(object sender,SliderEventArgs e);

		/// <summary>
		/// 自定义事件
		/// </summary>
		public event ChangeValueEventHandler ChangeValueEvent;
		public PointF PreMousePos=new PointF();
		RectangleF RangeRect=new RectangleF();
		protected override void OnHandleCreated(EventArgs e)
		{			
			base.OnHandleCreated(e);
			SetStyle(ControlStyles.UserPaint|ControlStyles.AllPaintingInWmPaint|ControlStyles.OptimizedDoubleBuffer,true);
			Cursor=Cursors.Default;
		}
		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);			
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			using (SolidBrush back = new SolidBrush(BackColor)) e.Graphics.FillRectangle(back,0,0,this.Width,this.Height);
			e.Graphics.SmoothingMode=SmoothingMode.AntiAlias;
			SolidBrush brush=new SolidBrush(Color.FromArgb(13,49,61));			
			e.Graphics.FillEllipse(brush,ItemHeight*0.5f-BarHeight*0.5f,ItemHeight*0.5f-BarHeight*0.5f,BarHeight,BarHeight);
			e.Graphics.FillEllipse(brush,this.Width-ItemHeight*0.5f-BarHeight*0.5f,ItemHeight*0.5f-BarHeight*0.5f,BarHeight,BarHeight);
			e.Graphics.FillRectangle(brush,ItemHeight*0.5f,ItemHeight*0.5f-BarHeight*0.5f,this.Width-ItemHeight,BarHeight);
			brush.Color=Color.FromArgb(0,143,188);

			// This is the knob centre's x. With Width 220, ItemHeight 20, Max 100 and Pos 50 it is
			// 50*(200/100)+10 = 110, so the knob spans x 100 to 120; Max must be nonzero.
			float v = (Pos) * ((this.Width-ItemHeight) / Max) + ItemHeight * 0.5f;			
			e.Graphics.FillEllipse(brush,v-ItemHeight*0.5f,0,ItemHeight,ItemHeight);
			brush.Dispose();
		}

		protected override void OnClientSizeChanged(EventArgs e)
		{
			base.OnClientSizeChanged (e);

		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			PreMousePos.X=e.X;
			PreMousePos.Y=e.Y;
		}

		/// <summary>
		/// Inverse of Value2Pos. This method divides by Width-ItemHeight and Value2Pos divides by
		/// Max, so both must be nonzero.
		/// </summary>
		float Pos2Value(float pos)
		{
			return Max/(this.Width-ItemHeight)*(pos-ItemHeight*0.5f);
		}
		float Value2Pos(float value)
		{
			return (this.Width-ItemHeight)/Max*value+ItemHeight*0.5f;
		}
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);
			if(e.Button==MouseButtons.Left)
			{					
				float v=e.X-PreMousePos.X;
				float p2=Value2Pos(Pos);
				float v2=0;
				// Continuing the example, moving 30 pixels right from Pos 50 gives a centre of
				// 140, and Pos2Value(140) = 0.5*130 = 65. A centre past 210 clamps to Max and one
				// before 10 clamps to 0.
				if(p2+v>=ItemHeight*0.5f&&p2+v<=this.Width-ItemHeight*0.5f)
				{					
					v2= Pos2Value(p2+v);
				}
				else if(p2+v<ItemHeight*0.5f)
				{
					v2=0;
				}
				else if(p2+v>this.Width-ItemHeight*0.5f)
				{
					v2=Max;
				}
				// An unchanged value returns before PreMousePos is updated, so the next delta is
				// measured from the last point that changed the value.
				if(Pos==v2)return;
				Pos=v2;
				Invalidate();
				if(ChangeValueEvent!=null)
				{
					// Handlers receive the value rounded down, so a Pos of 65.7 arrives as 65.
					ChangeValueEvent(this,new SliderEventArgs((int)Math.Floor(Pos)));
				}
			}
			PreMousePos.X=e.X;
			PreMousePos.Y=e.Y;
		}
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);

			PreMousePos.X=e.X;
			PreMousePos.Y=e.Y;

		}
	}
	public class SliderEventArgs : EventArgs
	{
		/// <summary>
		/// 数据
		/// </summary>
		public int Value{get;set;}

		/// <summary>
		/// 实例化数据
		/// </summary>
		public SliderEventArgs(int v) { Value = v; }
	}
}
