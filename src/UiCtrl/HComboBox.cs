/*
 * A button-based control that draws itself as a box with cut corners, a triangular arrow and the
 * selected string, and opens a separate drop-down list on mouse down. UpdateControl rebuilds the
 * outline and arrow polygons from Width, Height and Gap when the handle is created, a child
 * control is added or the client size changes, and OnPaint draws those stored arrays. The
 * selection lives in _selectedIndex. The drop-down is built from the same Items list, and its
 * selection event copies the chosen index back here, raising OnChangeSelectedItem only when the
 * index changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace CALLANOR.UiCtrl
{
    public class HComboBox : Button
    {
        /// <summary>
        /// Outline points in drawing order, with each corner cut by Gap; the ninth point repeats
        /// the first to close the shape.
        /// </summary>
        PointF[] points = new PointF[9];
        /// <summary>
        /// Arrow triangle; the fourth point repeats the first to close it.
        /// </summary>
        PointF[] pointsDropDownArrow = new PointF[4];

        List<string> Items = new List<string>();
        int _selectedIndex = 0;
        HComboBoxDropDownList dropDownList = null;

        public Color BorderColor { get; set; }
        public int ItemCount { get { return Items.Count; } }
        public float Gap { get; set; }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                _selectedIndex = value;
                Invalidate();
            }
        }

        public event SimpleEvent OnChangeSelectedItem;
        public event SimpleEvent OnDownList;

        public delegate void SimpleEvent(object sender, EventArgs e);
        public object SelectedItem
        {
            get
            {
                // An out-of-range index, such as the -1 left by an unmatched set, reads as an
                // empty string rather than throwing.
                if (_selectedIndex < 0 || _selectedIndex >= this.Items.Count) return "";
                return Items[_selectedIndex];
            }
            set
            {
                int index = 0;
                // A null or unmatched value leaves the index at -1; on null the control is not
                // redrawn.
                _selectedIndex = -1;
                if (value == null)
                    return;

                // Items are compared by string value, so with duplicate items the first match
                // wins.
                foreach (string item in Items)
                {
                    if (item == value.ToString())
                    {
                        _selectedIndex = index;
                        break;
                    }
                    ++index;
                }

                Invalidate();
            }
        }

        /// <summary>
        /// Neither adding nor clearing items redraws the control or resets the index; OnPaint skips
        /// any index that falls out of range.
        /// </summary>
        internal void Add(string v)
        {
            Items.Add(v);
        }

        public void Clear()
        {
            Items.Clear();
        }

        private void UpdateControl()
        {
            points[0] = new PointF(0, Gap);
            points[1] = new PointF(0, Height - Gap - 1);
            points[2] = new PointF(Gap, Height - 1);
            points[3] = new PointF(Width - Gap - 1, Height - 1);
            points[4] = new PointF(Width - 1, Height - Gap - 1);
            points[5] = new PointF(Width - 1, Gap);
            points[6] = new PointF(Width - Gap - 1, 0);
            points[7] = new PointF(Gap, 0);
            points[8] = new PointF(0, Gap);

            // With Height 20, h is 10 and the arrow points are (W-15,5), (W-5,5) and (W-10,15), a
            // downward triangle in the right end of the box.
            float h = Height * 0.5f;
            pointsDropDownArrow[0] = new PointF(Width - h * 1.5f, h * 0.5f);
            pointsDropDownArrow[1] = new PointF(Width - h * 0.5f, h * 0.5f);
            pointsDropDownArrow[2] = new PointF(Width - h * 1f, Height - h * 0.5f);
            pointsDropDownArrow[3] = new PointF(Width - h * 1.5f, h * 0.5f);
        }

        public void RemoveAllItem()
        {
            Items.Clear();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateControl();
            Cursor = Cursors.Hand;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            UpdateControl();
            Invalidate();
        }



        protected override void OnPaint(PaintEventArgs e)
        {
            
            // Paints the whole rectangle in the parent's colour first, so the cut corners outside
            // the polygon match the parent.
            using (SolidBrush back = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(back, 0, 0, Width, Height);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (SolidBrush fill = new SolidBrush(BackColor)) e.Graphics.FillPolygon(fill, points);
            using (Pen border = new Pen(BorderColor)) e.Graphics.DrawPolygon(border, points);
            using (SolidBrush arrow = new SolidBrush(BorderColor)) e.Graphics.FillPolygon(arrow, pointsDropDownArrow);

            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Near;

            if (SelectedIndex < Items.Count && SelectedIndex >= 0)
                using (SolidBrush text = new SolidBrush(ForeColor)) e.Graphics.DrawString(Items[SelectedIndex], Font, text, new Rectangle(Padding.Left, Padding.Top, Width, Height), sf);
            sf.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            UpdateControl();
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);

            if (OnDownList != null)
                OnDownList(this, new EventArgs());

            // Location is in parent coordinates, so subtracting Left and Top below cancels it and
            // leaves the control's screen origin; adding Height places the list just under the
            // box.
            Point ptLoc = this.PointToScreen(this.Location);
            int w = Width;
            int h = Height;

            // The previous list is disposed before a new one is made, so only one drop-down exists
            // at a time.
            if (dropDownList != null)
            {
                dropDownList.Dispose();
            }

            dropDownList = new HComboBoxDropDownList(ptLoc.X - this.Left, ptLoc.Y - this.Top + Height, w, Items);
            dropDownList.BackColor = this.BackColor;
            dropDownList.BorderColor = BorderColor;
            dropDownList.ForeColor = this.ForeColor;
            dropDownList.SelectedIndex = this.SelectedIndex;
            dropDownList.Font = this.Font;
            dropDownList.SelectedEventHandler += dropDownList_SelectedEventHandler;
            dropDownList.Show();
        }

        private void dropDownList_SelectedEventHandler(object sender, EventArgs e)
        {
            // Only a changed index updates the selection and raises OnChangeSelectedItem.
            if (SelectedIndex != dropDownList.SelectedIndex)
            {
                SelectedIndex = dropDownList.SelectedIndex;
                if (OnChangeSelectedItem != null)
                    OnChangeSelectedItem(this, new EventArgs());

                Invalidate();
            }
        }
    }

}
