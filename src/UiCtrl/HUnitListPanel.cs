/*
 * A scrollable panel that paints nine unit status cards from the workingVariableStructures array.
 * UpdateData passes an incoming record to the slot chosen by its AmpUnit, from 1 to 9, and
 * repaints. OnPaint then walks all nine slots, spacing cards ITEM_HEIGHT + 20 apart from the
 * current YStartPos offset. Dragging with the left button shifts that offset, clamped between the
 * top of the list and its last card. UpdateControl fills empty slots with new
 * WorkingVariableStructure objects, and painting and UpdateData read slot members, so it must have
 * run first, at handle creation or on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CALLANOR.Model;
using CALLANOR.Properties;

namespace CALLANOR.UiCtrl
{
    /// <summary>
    /// Unit status list panel
    /// </summary>
    public class HUnitListPanel : Panel
    {
        /// <summary>
        /// Height of each card's border box; each card takes this plus 20 pixels, so nine cards
        /// need 720 pixels.
        /// </summary>
        public const int ITEM_HEIGHT = 60;
        /// <summary>
        /// BorderColor and TextColor are read each time a card is drawn; the status line uses its
        /// own fixed colours per code.
        /// </summary>
        public Color BorderColor = Color.FromArgb(1, 103, 137);
        public Color TextColor = Color.FromArgb(132, 225, 255);
        public Color ReadyColor = Color.Green;
        public Color ErrorColor = Color.Red;
        public Color RunColor = Color.Red;

        /// <summary>
        /// Slot i-1 holds unit i; entries stay null until UpdateControl runs.
        /// </summary>
        public WorkingVariableStructure[] workingVariableStructures = new WorkingVariableStructure[9];

        /// <summary>
        /// Vertical offset of the first card: 0 at the top, negative once the list is dragged up.
        /// </summary>
        float YStartPos = 0;
        /// <summary>
        /// Last mouse position seen, so each move scrolls by the change since the previous event,
        /// not since the press.
        /// </summary>
        PointF ptDown = new Point();

        private void UpdateControl()
        {
            // Existing entries are kept and only null slots get a default object, so repeating
            // this on each resize keeps data already received.
            for (int i=0; i<9; i++) if (workingVariableStructures[i] == null) workingVariableStructures[i] = new WorkingVariableStructure();
        }
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // User painting with double buffering keeps the full-list repaint on every drag move
            // from flickering.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateControl();

            this.Cursor = Cursors.Default;
        }
        protected override void OnControlRemoved(ControlEventArgs e)
        {
            base.OnControlRemoved(e);
            this.Invalidate();
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            this.Invalidate();
        }
        public void UpdateData(WorkingVariableStructure workingData)
        {
            
            // AmpUnit is 1-based; values outside 1..9 return without storing or repainting.
            // AmpUnit 3 goes to slot 2 and shows as "Unit 3".
            int i = workingData.AmpUnit;
            Console.WriteLine("AmpUnit:" + i.ToString());
            if (i < 1 || i > 9) return;
            // The record is handed to Set on the existing slot object rather than stored in its
            // place, so that slot must already exist.
            workingVariableStructures[i-1].Set(workingData);
            this.Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            using (SolidBrush sb = new SolidBrush(this.Parent.BackColor)) e.Graphics.FillRectangle(sb, 0, 0, this.Width, this.Height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            float ypos = YStartPos;
            int index = 1;
            foreach (WorkingVariableStructure data in workingVariableStructures)
            {
                DrawItem(index,e.Graphics, data, ypos);
                // With YStartPos 0 the cards start at y 0, 80, 160 and so on up to 640.
                ypos += ITEM_HEIGHT+ 20;
                index++;
            }            
        }
        /// <summary>
        /// Draws one card: a "Unit n" title at ypos, a status line at ypos+19, two data rows at
        /// ypos+37 and ypos+55, and a border box from ypos+16 to ypos+76 around them. Values are
        /// read from the array by index rather than from data, so index must be 1..9.
        /// </summary>
        private void DrawItem(int index,Graphics g, WorkingVariableStructure data, float ypos)
        {
            Pen p = new Pen(BorderColor, 0.1f);
            Font SFont = new Font("Arial", 10, FontStyle.Bold);
            Font DataFont = new Font("Arial", 9, FontStyle.Regular);
            var textBrush = new SolidBrush(TextColor);
            //draw title---

            g.DrawString($"Unit {index}", SFont, textBrush, 0,ypos);

            //draw status----
            float oypos = ypos + 19;
            // A Status code without a case, such as 11 or 12, leaves the text empty, draws no icon
            // and keeps black.
            string status = "";
            Color scolor = Color.Black;
            // Each case pairs an icon at x 6 with a colour for the text at x 20: the error icon
            // with dark red, the warning icon with dark yellow, and, for code 1 only, the info
            // icon with green.
            switch (data.Status)
            {
                case 0:
                    status = "Ready to run";
                    g.DrawImage(Resources.warning, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(151, 136, 0);
                    break;
                case 1:
                    status = "Running process";
                    g.DrawImage(Resources.info, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(48, 151, 0);
                    break;
                case 2:
                    status = "Liquid Level Low";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
                case 3:
                    status = "Liquid Level Low";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
                case 4:
                    status = "Process Complete";
                    g.DrawImage(Resources.warning, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(151, 136, 0);
                    break;
                case 5:
                    status = "Overtemp process aborted";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
                case 6:
                    status = "Heater disabled";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
                case 7:
                    status = "Tuning A1";
                    g.DrawImage(Resources.warning, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(151, 136, 0);
                    break;
                case 8:
                    status = "Tuning A2";
                    g.DrawImage(Resources.warning, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(151, 136, 0);
                    break;
                case 9:
                    status = "Tuning Both";
                    g.DrawImage(Resources.warning, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(151, 136, 0);
                    break;
                case 10:
                    status = "Low Power";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
                // Code 13 is drawn exactly like code 10.
                case 13:
                    status = "Low Power";
                    g.DrawImage(Resources.error, 6, oypos, 14, 14);
                    scolor = Color.FromArgb(160, 0, 0);
                    break;
            }

            using (SolidBrush statusBrush = new SolidBrush(scolor)) g.DrawString(status, DataFont, statusBrush, 20, oypos);

            //draw data-----
            oypos += 18;
            // Labels and values sit at fixed x positions: 5 and 50, 100 and 150, 205 and 255, 300
            // and 350.
            g.DrawString("Power1: ", DataFont, textBrush, 5, oypos);
            g.DrawString($"{workingVariableStructures[index -1].Power1}", DataFont, textBrush,50,oypos);
            g.DrawString("Power2: ", DataFont, textBrush, 100, oypos);
            g.DrawString($"{workingVariableStructures[index - 1].Power2}", DataFont, textBrush, 150, oypos);

            g.DrawString("Freq 1: ", DataFont, textBrush, 205, oypos);
            g.DrawString($"{workingVariableStructures[index - 1].Frequency1}", DataFont, textBrush, 255, oypos);
            g.DrawString("Freq 2: ", DataFont, textBrush, 300, oypos);
            g.DrawString($"{workingVariableStructures[index - 1].Frequency2}", DataFont, textBrush, 350, oypos);

            oypos += 18;
            g.DrawString("Temp: ", DataFont, textBrush, 5, oypos);
            g.DrawString($"{workingVariableStructures[index - 1].BathTemperature}", DataFont, textBrush, 50, oypos);
            g.DrawString("CH#: ", DataFont, textBrush, 100, oypos);
            g.DrawString($"{workingVariableStructures[index - 1].ChannelNumber}", DataFont, textBrush, 150, oypos);

            // The border starts 16 pixels below the title and spans the panel width less 3 pixels.
            g.DrawRectangle(p, 0, ypos + 16, this.Width - 3, ITEM_HEIGHT);
            // Pen, fonts and brush are created and released once per card on every paint.
            p.Dispose();
            SFont.Dispose();
            DataFont.Dispose();
            textBrush.Dispose();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Recording the press point gives the first drag move a starting point.
            ptDown.X = e.X;
            ptDown.Y = e.Y;
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                float Ymove = e.Y - ptDown.Y;
                // Lowest allowed offset: a 300-pixel panel gives 300 - 720 = -420, so the last
                // card's bottom reaches the panel's bottom; a panel taller than 720 gives 0, so
                // the list cannot scroll.
                float ListHeight = Math.Min(0, -(9 * (ITEM_HEIGHT + 20)) + this.Height);
                // Example: at offset -400 a drag of -50 would give -450, so it is clamped to -420;
                // any move past 0 snaps back to 0.
                if (YStartPos + Ymove > 0)
                    YStartPos = 0;
                else if (YStartPos + Ymove < ListHeight)
                    YStartPos = ListHeight;
                else
                    YStartPos += Ymove;

                this.Invalidate();
            }
            // Updated on every move, pressed or not, so the next delta is measured from this
            // event.
            ptDown.X = e.X;
            ptDown.Y = e.Y;
            base.OnMouseMove(e);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }
        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
            // Fills any still-null slots after a resize.
            UpdateControl();
        }
    }
}
