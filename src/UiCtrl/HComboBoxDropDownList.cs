/*
 * A borderless popup form that draws a vertical list of strings itself and serves as the dropdown
 * of a custom combo box. The constructor sets the paint styles and runs InitializeComponent, which
 * sets the font before SetParam reads it. SetParam then places and sizes the form and derives
 * ItemHeight from that font. Painting, hover and click hit-testing all walk Items top to bottom
 * with that ItemHeight, so row i spans i*ItemHeight up to (i+1)*ItemHeight. Hovering sets
 * FocusItemIndex and repaints. A click on a row sets SelectedIndex, raises SelectedEventHandler
 * and closes the form, while a click below the rows sets SelectedIndex to -1 and closes without
 * the event.
 */
using CALLANOR.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    public class HComboBoxDropDownList : Form
    {
        /// <summary>
        /// Index of the chosen row, painted with the stronger highlight; as an auto property it
        /// starts at 0, so the first row shows as selected until a caller sets it.
        /// </summary>
        public int SelectedIndex
        {
            get;
            set;
        }

        /// <summary>
        /// 選取事件 
        /// </summary>
        public event SimpleEvent SelectedEventHandler;
        public delegate void SimpleEvent(object sender, EventArgs e);

        /// <summary>
        /// 邊線顏色
        /// </summary>
        public Color BorderColor
        {
            get;
            set;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="x">顯示x位置</param>
        /// <param name="y">顯示y位置</param>
        /// <param name="Items">清單</param>
        public HComboBoxDropDownList(int x, int y, int width, List<string> Items)
        {
            //UserPaint設定為true，控制項就不會自動重繪，
            //讓我們來自己完成重繪工作
            ////AllPaintingInWmPaint設定為true，即可禁止雙緩衝Windows訊息WM_ERASEBKGND，
            //縮小閃爍區域
            //OnOptimizedDoubleBuffer設定為true，讓控制項繪製工作在緩衝區完成並自動切換至頂端
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            InitializeComponent();

            // When Global.IsWIndows reports false, GAP adds 5 pixels to the form's width and
            // height, and OnPaint subtracts it again from the border and highlight sizes.
            if (!Global.IsWIndows())
            {
                GAP = 5;
            }

            SetParam(x, y, width, Items);
        }

        

        /// <summary>
        /// 設定參數
        /// </summary>
        public void SetParam( int x,  int y,  int width,  List<string> Items)
        {
            this.Items = Items;

            this.Left = x;
            this.Top = y;

            this.Width = width + GAP;

            ItemHeight = this.Font.Height + 4;
            // Example: if Font.Height is 13, ItemHeight is 17 and three items give 3*17+2+GAP,
            // which is 53 when GAP is 0.
            this.Height = (Items.Count * ItemHeight) + 2 + GAP;

            //超過可顯示範圍
            if (y + this.Height - MainForm.main.Top > MainForm.main.Height)
            {
                // The list would extend past MainForm.main, measured from its top, so it is moved
                // above y by its own height plus 23.
                y = y - this.Height - 23;
                this.Top = y;
            }
        }

        #region Form相關事件
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            //底色
            using (SolidBrush back = new SolidBrush(this.BackColor)) e.Graphics.FillRectangle(back, 0, 0, this.Width, this.Height);

            //外框
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawRectangle(border, 0, 0,
                                this.Width - GAP - 2, this.Height - GAP - 2);

            //依據文字畫出選項清單
            int tmpH = 0;
            int counter = 0;
            SolidBrush tmpBrush = new SolidBrush(this.ForeColor);
            // Hover and selection colours are BackColor brightened per channel by 20 and 40,
            // clamped at 255; a back colour of (30,30,30) gives hover (50,50,50) and selected
            // (70,70,70).
            SolidBrush FocusedBrush = new SolidBrush(System.Drawing.Color.FromArgb(Math.Min(255, BackColor.R + 20), Math.Min(255, BackColor.G + 20), Math.Min(255, BackColor.B + 20)));
            SolidBrush SelectedBrush = new SolidBrush(System.Drawing.Color.FromArgb(Math.Min(255, BackColor.R + 40), Math.Min(255, BackColor.G + 40), Math.Min(255, BackColor.B + 40)));
            foreach (string itemStr in Items)
            {
                if (counter == FocusItemIndex)
                {
                    e.Graphics.FillRectangle(FocusedBrush, 1, tmpH, this.Width - GAP - 3, ItemHeight);
                }

                // The selected fill is drawn after the hover fill, so a row that is both shows the
                // selected colour.
                if (counter == SelectedIndex)
                {
                    e.Graphics.FillRectangle(SelectedBrush, 1, tmpH, this.Width - GAP - 3, ItemHeight);
                }

                // Text sits 3 pixels from the left edge and 2 pixels below the row top, inside the
                // 4 pixels added to Font.Height.
                e.Graphics.DrawString(itemStr, this.Font, tmpBrush, 3, tmpH + 2);

                tmpH += ItemHeight;

                counter++;
            }
            tmpBrush.Dispose(); FocusedBrush.Dispose(); SelectedBrush.Dispose();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            int tmpH = 0;
            int counter = 0;
            foreach (string itemStr in Items)
            {
                // A row matches when tmpH <= Y < tmpH+ItemHeight; with ItemHeight 17, Y=40 lands
                // in row 2, which spans 34 to 50.
                if (tmpH <= e.Y && tmpH + ItemHeight > e.Y)
                {
                    //背景反白
                    FocusItemIndex = counter;
                    this.Invalidate();
                    return;
                }

                counter++;
                tmpH += ItemHeight;
            }

            //背景反白
            FocusItemIndex = -1;
            // The pointer is below every row, so the hover highlight is cleared.
            this.Invalidate();
        }

        protected override void OnMouseClick( MouseEventArgs e)
        {
            base.OnMouseClick(e);

            int tmpH = 0;
            int counter = 0;
            foreach (string itemStr in Items)
            {
                if (tmpH <= e.Y && tmpH + ItemHeight > e.Y)
                {
                    //背景反白
                    SelectedIndex = counter;

                    //更新介面
                    this.Invalidate();
                    // SelectedIndex is already updated here, so a handler can read the new choice
                    // before the form closes.
                    if (SelectedEventHandler != null)
                    {
                        SelectedEventHandler(this, EventArgs.Empty);
                    }

                    this.Close();
                    return;
                }

                counter++;
                tmpH += ItemHeight;
            }

            //未選到
            SelectedIndex = -1;
            // A click below all rows ends the selection with -1 and closes without raising
            // SelectedEventHandler.
            this.Close();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            IsShown = true;
        }
        #endregion

        #region 參數
        private bool IsShown = false;

        private List<string> Items = null;
        /// <summary>
        /// -1 means no row is under the pointer.
        /// </summary>
        private int FocusItemIndex = -1;

        private int ItemHeight = 0;

        //修正
        private int GAP = 0;
        #endregion

        #region UI設定
        /// <summary>
        /// 清除使用中的任何資源
        /// </summary>
        /// <param name="disposing">有的話應該清除受控的資源，則為 true; 否則為 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DropDownList
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.ClientSize = new System.Drawing.Size(250, 32);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "HComboBoxDropDownList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "HComboBoxDropDownList";
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        #endregion
    }

   }
