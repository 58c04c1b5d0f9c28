/*
 * A scrolling log view that paints its own text rows. AddLog records a message through LogWriter,
 * splits it into lines and stores each line as a LogMessage in a bounded queue. OnPaint and
 * GetLogbyPos share one mapping from the scroll thumb position ScrollTop to a pixel offset into
 * the full list, so they have to stay in step with each other. Repaints are deferred: callers set
 * IsRequireUpdate and a 500 ms timer invalidates the control on its next tick. The mouse handlers
 * drag the thumb, scroll with the wheel, select the row under the cursor and show a tooltip for
 * long lines.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using CALLANOR.Utils;
using CALLANOR.Properties;

namespace CALLANOR.UiCtrl
{
    public class HLogPanel : Panel
    {
        /// <summary>
        /// Rows in arrival order; row i of the view is the element at position i here. AddLog drops
        /// the oldest row once LimitRows is reached, while AddLogMessage enqueues without that
        /// limit.
        /// </summary>
        public Queue<LogMessage> messages = new Queue<LogMessage>();

        public Color ContentColor { get; set; }
        public Color InfoColor { get; set; }
        public Color ErrorColor { get; set; }
        public Color WarningColor { get; set; }
        /// <summary>
        /// Set by OnMouseDown to the row under the cursor, or null when the click falls below the
        /// last row.
        /// </summary>
        public LogMessage SelectedItem = null;

        /// <summary>
        /// Queue position of the first painted row. OnPaint recomputes it and GetLogbyPos starts
        /// its search from it.
        /// </summary>
        private int StartRow = 0;
        private int ScrollRadius = 5;
        /// <summary>
        /// Y of the scroll thumb in pixels, kept between 0 and Height minus ScrollHeight by the
        /// wheel and drag handlers.
        /// </summary>
        private float ScrollTop = 0;
        private float ScrollHeight = 50;
        /// <summary>
        /// Last mouse position seen, used as the origin of the next drag delta.
        /// </summary>
        private PointF ScrollBarMousePos;
        private bool ScrollVisible = false;

        /// <summary>
        /// Character cell size measured in each OnPaint; until the first paint it is 0, so AddLog's
        /// height check sees no overflow.
        /// </summary>
        private int fontWidth, fontHeight;

        public int RowsVisible { get; private set; }
        public int ColsVisible { get; private set; }

        /// <summary>
        /// Maximum number of rows AddLog keeps; zero or a negative value disables the limit.
        /// </summary>
        public int LimitRows { get; set; } = 100;
        /// <summary>
        /// Number given to the next added line. It keeps counting after old rows are dequeued, so
        /// the gutter shows this running number and not the queue position.
        /// </summary>
        public int LastIndex = 0;

        public bool VisibleIcon { get; set; }
        public bool VisibleRowNum { get; set; }
        public bool VisibleTime { get; set; }

        /// <summary>
        /// Cleared while AddLog is changing the queue; OnPaint draws nothing while it is false.
        /// </summary>
        private bool IsRefresh = true;
        /// <summary>
        /// Repaint request, consumed and cleared by the timer tick.
        /// </summary>
        private bool IsRequireUpdate = false;
        private bool IsScrollBarDown = false;

        public string ToolTipText { get; set; }
        ToolTip toolTip = new ToolTip();

        /// <summary>
        /// Turns on owner-drawn, double-buffered painting and starts the 500 ms repaint timer,
        /// which is disposed with the handle. ToolTipText is read only at this point.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.Cursor = Cursors.Default;
            Timer updateTimer = new Timer();
            updateTimer.Interval = 500;
            updateTimer.Tick += new EventHandler(UpdateTimer_Tick);
            updateTimer.Start();
            HandleDestroyed += delegate { updateTimer.Dispose(); };

            toolTip.Active = true;
            toolTip.AutoPopDelay = 5000;
            toolTip.ShowAlways = true;
            toolTip.ReshowDelay = 500;
            toolTip.SetToolTip(this, ToolTipText);
        }

        /// <summary>
        /// Batches repaints, so any number of AddLog or scroll calls within one interval cause a
        /// single Invalidate.
        /// </summary>
        void UpdateTimer_Tick(object sender, EventArgs e)
        {
            if (IsRequireUpdate) this.Invalidate();
            IsRequireUpdate = false;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            this.Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            int lineNumLen;
            float fy;
            float y;
            SizeF textSize;
            LogMessage msg = null;
            SolidBrush lineBkBrush;

            if (!IsRefresh) return;
            // Per-character width is the width of ten 'M' characters divided by 10, plus 1; row
            // height gets 4 pixels of padding.
            textSize = e.Graphics.MeasureString("MMMMMMMMMM", this.Font);
            fontWidth = (int)(textSize.Width / 10) + 1;
            fontHeight = (int)Math.Ceiling(textSize.Height) + 4;

            // Enough rows to cover partial rows at both edges; for example, Height 200 and
            // fontHeight 20 give ceil(10.5) = 11.
            int rowCount = (int)Math.Ceiling((float)this.Height / (float)fontHeight + 0.5);
            int count = 1;

            // The gutter is sized for the largest number shown, taken from the Index of the newest
            // message.
            if(messages.Count > 1)
            {
                try
                {
                    msg = messages.Last();
                    if (msg == null) return;
                    count = msg.Index + 1;
                }
                catch (Exception)
                {
                    return;
                }
            }
            lineNumLen = count.ToString().Length;
            // At least two digits wide; for example, a last Index of 99 gives count 100, three
            // digits, and a gutter of 3 * fontWidth + 6 pixels.
            if (lineNumLen == 1) lineNumLen++;
            lineNumLen = lineNumLen * fontWidth + 6;
            if (!VisibleRowNum) lineNumLen = 0;
            
            using (SolidBrush sb = new SolidBrush(Parent.BackColor)) e.Graphics.FillRectangle(sb, 0, 0, this.Width, this.Height);

            using (SolidBrush sb = new SolidBrush(Color.FromArgb(18, 47, 65))) e.Graphics.FillRectangle(sb, 0, 0, lineNumLen, this.Height);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            SolidBrush sbContent = new SolidBrush(ContentColor);
            // Stripe shade: BackColor lightened by 5 on each channel, clamped at 255.
            lineBkBrush = new SolidBrush(Color.FromArgb(Math.Min(255, this.BackColor.R + 5), Math.Min(255, this.BackColor.G + 5), Math.Min(255, this.BackColor.B + 5)));

            RowsVisible = (int)Math.Ceiling((double)this.Height / (double)fontHeight);
            ColsVisible = (int)Math.Ceiling((double)(this.Width - lineNumLen) / (double)fontWidth);

            StringFormat sft = new StringFormat();
            sft.Alignment = StringAlignment.Far;

            int iTotalLogCount = messages.Count;
            // Pixels of content beyond the visible height; zero or less means everything fits and
            // no thumb is drawn.
            int totalHeight = fontHeight * iTotalLogCount - this.Height;
            if (totalHeight <= 0) ScrollVisible = false;
            else ScrollVisible = true;

            // Maps thumb travel from 0 to Height - ScrollHeight linearly onto content travel from
            // 0 to totalHeight. With Height 200, ScrollHeight 50 and 30 rows of 20 px, totalHeight
            // is 400. ScrollTop 75 then scrolls 200 px, which gives StartRow 10 and offset 0.
            float totalmove = ScrollTop * (totalHeight / (this.Height - ScrollHeight));
            if(totalmove <= 0) totalmove = 0;

            StartRow = (int)(totalmove / fontHeight);
            // Negative offset, so a partly scrolled first row sticks out above the top edge.
            y = -(totalmove % fontHeight);
            for (int i = StartRow; i < rowCount + StartRow + 1; i++)
            {
                fy = lineNumLen + 4;
                // Stripes follow even queue positions, so each stripe stays with its row while
                // scrolling.
                if (i % 2 == 0)
                {
                    e.Graphics.FillRectangle(lineBkBrush, fy, y, this.Width, fontHeight);
                }
                if (messages.Count > i)
                {
                    try
                    {
                        msg = messages.ElementAt<LogMessage>(i);
                        if (msg != null)
                        {
                            DrawRow(e.Graphics, msg, fy, y);
                            if (VisibleRowNum)
                            {
                                e.Graphics.DrawString((msg.Index + 1).ToString(), this.Font, sbContent, new RectangleF(0, y + 3, lineNumLen, fontHeight), sft);
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // An exception while reading or drawing a row ends the paint, and the
                        // remaining rows are left undrawn.
                        return;
                    }
                }
                y += fontHeight;
            }
            // Drawn last, so the thumb sits over the rows.
            if (ScrollVisible) DrawScrollBar(e.Graphics);
            sbContent.Dispose();
            lineBkBrush.Dispose();
            sft.Dispose();
        }

        /// <summary>
        /// Lays out one row from x: an optional [HH:mm:ss] stamp (65 px), an optional 11x11 icon
        /// (15 px), a direction arrow (20 px), then the text. Continuation lines (IsChild) draw no
        /// stamp, icon or arrow, but still advance the 20 px arrow slot.
        /// </summary>
        private void DrawRow(Graphics g, LogMessage message, float x, float y)
        {
            SolidBrush sbContent = new SolidBrush(ContentColor);
            Image iconImage = null;

            if (message == null) return;

            // CONTENT rows use ContentColor and no icon; the other types each pick their own color
            // and icon resource.
            switch(message.Type)
            {
                case LOGTYPE.CONTENT:
                    sbContent.Color = ContentColor;
                    break;
                case LOGTYPE.WARNING:
                    sbContent.Color = WarningColor;
                    iconImage = Resources.warning;
                    break;
                case LOGTYPE.ERROR:
                    sbContent.Color = ErrorColor;
                    iconImage = Resources.error;
                    break;
                case LOGTYPE.INFO:
                    sbContent.Color = InfoColor;
                    iconImage = Resources.info;
                    break;
            }

            // The stamp appears only on the first line of a message whose type is not CONTENT.
            if(VisibleTime && !message.IsChild && message.Type != LOGTYPE.CONTENT)
            {
                g.DrawString("[" + message.DateTime.ToString("HH:mm:ss") + "]", this.Font, sbContent, x, y + 3);
                x += 65;
            }

            if(VisibleIcon && iconImage != null && !message.IsChild)
            {
                g.DrawImage(iconImage, x, y + 7, 11, 11);
                x += 15;
            }

            switch (message.Direction)
            {
                case DIRECTION.NONE:
                    break;
                case DIRECTION.COMEIN:
                    if(!message.IsChild) g.DrawString("<-", this.Font, sbContent, x, y + 3);
                    x += 20;
                    break;
                case DIRECTION.GOOUT:
                    if (!message.IsChild) g.DrawString("->", this.Font, sbContent, x, y + 3);
                    x += 20;
                    break;
            }

            g.DrawString(message.Message, this.Font, sbContent, x, y + 3);
            sbContent.Dispose();
        }

        protected override void OnClientSizeChanged(EventArgs e)
        {
            base.OnClientSizeChanged(e);
        }

        /// <summary>
        /// Writes the whole message once through LogWriter, then adds each line as a row. The first
        /// line has IsChild false and the rest are children. All lines share type, session and
        /// direction, each gets its own copy of data, and each takes the next LastIndex. Afterwards
        /// the view jumps to the end and a repaint is requested.
        /// </summary>
        public void AddLog(LOGTYPE type, LOGSESSION session, DIRECTION dir, string msg, byte[] data = null, int dataLength = 0)
        {
            LogWriter.WriteLog(session, type, dir, msg);

            IsRefresh = false;
            // Splits on '\n' only, so the '\r' of a CRLF stays at the end of the line text.
            string[] content = msg.Split('\n');
            bool IsFirst = true;

            for (int i = 0; i < content.Length; i++)
            {
                LogMessage NewLogMessage = new LogMessage();

                NewLogMessage.Index = LastIndex;
                NewLogMessage.DateTime = DateTime.Now;
                NewLogMessage.Type = type;
                NewLogMessage.Session = session;
                NewLogMessage.Direction = dir;
                NewLogMessage.Message = content[i];

                if(data != null)
                {
                    // A dataLength of 0 means the whole array; the assignment also holds for the
                    // lines after the first.
                    if (dataLength == 0) dataLength = data.Length;
                    NewLogMessage.data = new byte[dataLength];
                    Array.Copy(data, NewLogMessage.data, dataLength);
                }

                if (!IsFirst)
                    NewLogMessage.IsChild = true;
                else
                    NewLogMessage.IsChild = false;

                IsFirst = false;
                // Dequeues before enqueuing, so with LimitRows 100 this method never lets the
                // queue pass 100 rows.
                if (LimitRows > 0 && messages.Count >= LimitRows) messages.Dequeue();
                
                messages.Enqueue(NewLogMessage);
                LastIndex++;
            }
            // Recomputed before GotoLast, which moves the thumb only when ScrollVisible is set; it
            // uses fontHeight from the last paint.
            int totalHeight = fontHeight * messages.Count - this.Height;
            if (totalHeight <= 0) ScrollVisible = false;
            else ScrollVisible = true;

            IsRefresh = true;
            GotoLast();
            IsRequireUpdate = true;
        }

        /// <summary>
        /// Appends the message as given, with no LimitRows check, numbering, LogWriter call or
        /// repaint request.
        /// </summary>
        public void AddLogMessage(LogMessage msg)
        {
            messages.Enqueue(msg);
        }

        /// <summary>
        /// Draws the thumb as a rounded bar 2 * ScrollRadius wide at the right edge, at ScrollTop,
        /// in a semi-transparent colour 50 lighter per channel than BackColor.
        /// </summary>
        private void DrawScrollBar(Graphics g)
        {
            SolidBrush sb = new SolidBrush(Color.FromArgb(170, Math.Min(255, this.BackColor.R + 50), Math.Min(255, this.BackColor.G + 50), Math.Min(255, this.BackColor.B + 50)));
            GraphicsPath path = Global.RoundedRect(new RectangleF(this.Width - ScrollRadius * 2, ScrollTop, ScrollRadius * 2, ScrollHeight), ScrollRadius);
            g.FillPath(sb, path);
            path.Dispose();
            sb.Dispose();
        }

        /// <summary>
        /// Repeats OnPaint's row layout to find the row whose band holds pt.Y. It takes y from the
        /// current ScrollTop but starts at the StartRow stored by the last paint. It returns null
        /// for an empty queue or a point below the last row.
        /// </summary>
        public LogMessage GetLogbyPos(Point pt)
        {
            int totalCount, totalHeight, rowCount;
            float totalmove, y;


            if (messages.Count == 0) return null;
            totalCount = messages.Count;
            totalHeight = fontHeight * totalCount - this.Height;
            totalmove = ScrollTop * (totalHeight / (this.Height - ScrollHeight));
            if (totalmove <= 0) totalmove = 0;
            y = -(totalmove % fontHeight);
            rowCount = (int)Math.Ceiling((float)this.Height / (float)fontHeight + 0.5);

            for (int i = StartRow; i < rowCount + StartRow + 1; i++)
            {
                if (messages.Count <= i) return null;
                if (pt.Y >= y && pt.Y < y + fontHeight)
                {
                    return messages.ElementAt<LogMessage>(i);
                }
                y += fontHeight;
            }
            return null;
        }

        /// <summary>
        /// When the thumb is shown, a press inside its rectangle starts a drag and selects nothing;
        /// any other press selects the row under the cursor.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ScrollVisible)
            {
                // Mouse capture keeps move events coming while dragging outside the control.
                this.Capture = true;
                RectangleF sb = new RectangleF(this.Width - ScrollRadius * 2, ScrollTop, ScrollRadius * 2, ScrollHeight);
                ScrollBarMousePos.X = e.X;
                ScrollBarMousePos.Y = e.Y;

                if (sb.Contains(ScrollBarMousePos))
                {
                    IsScrollBarDown = true;
                }
                else
                {
                    SelectedItem = GetLogbyPos(new Point(e.X, e.Y));
                }
            }
            else 
                SelectedItem = GetLogbyPos(new Point(e.X, e.Y));
        }

        /// <summary>
        /// While the left button drags the thumb, moves it by the vertical mouse delta, skipping
        /// any step that would put it above 0 or its bottom at or past Height. It then shows the
        /// full text of a hovered row longer than 100 characters as a tooltip.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (e.Button == MouseButtons.Left)
            {
                if (IsScrollBarDown && ScrollVisible)
                {
                    float delta = ScrollBarMousePos.Y - e.Y;
                    if (ScrollTop - delta >= 0 && ScrollTop - delta + ScrollHeight < this.Height)
                    {
                        ScrollTop -= delta;
                        IsRequireUpdate = true;
                    }
                }
            }
            LogMessage tmp = GetLogbyPos(new Point(e.X, e.Y));
            if (tmp != null && tmp.Message.Length > 100)
            {
                toolTip.Show(tmp.Message, this, this.PointToClient(System.Windows.Forms.Control.MousePosition), Int32.MaxValue);
            }
            else
            {
                toolTip.Hide(this);
            }

            // Stored on every move so the next delta is relative to this event.
            ScrollBarMousePos.X = e.X;
            ScrollBarMousePos.Y = e.Y;
        }

        /// <summary>
        /// Each wheel event moves the thumb 10 px, up for a positive Delta, clamped to 0 through
        /// Height - ScrollHeight.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);

            if (!ScrollVisible) return;

            int delta = 0;
            if (e.Delta > 0) delta = -10;
            else if (e.Delta < 0) delta = 10;

            if (ScrollTop + delta >= 0 && ScrollTop + delta <= (this.Height - ScrollHeight))
            {
                ScrollTop += delta;
            }
            else if (ScrollTop + delta < 0) ScrollTop = 0;
            else if (ScrollTop + delta > (this.Height - ScrollHeight)) ScrollTop = (this.Height - ScrollHeight);

            IsRequireUpdate = true;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            IsScrollBarDown = false;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
        }

        /// <summary>
        /// Resets numbering too, so the next added line shows as row 1.
        /// </summary>
        public void RemoveAll()
        {
            messages.Clear();
            ScrollTop = 0;
            LastIndex = 0;
            IsRequireUpdate = true;
        }

        public void GotoFirst()
        {
            ScrollTop = 0;
            IsRequireUpdate = true;
        }

        /// <summary>
        /// Puts the thumb at the bottom, which maps to the last rows; with no thumb shown, the
        /// position is kept.
        /// </summary>
        public void GotoLast()
        {
            if (ScrollVisible)
            {
                ScrollTop = (this.Height - ScrollHeight);
            }
            IsRequireUpdate = true;
            
        }
    }

    /// <summary>
    /// One display row; continuation lines of a multi-line log have IsChild set.
    /// </summary>
    public class LogMessage
    {
        public byte[] data = null;

        /// <summary>
        /// Running number from HLogPanel.LastIndex; the gutter shows Index + 1.
        /// </summary>
        public int Index { get; set; }
        public DateTime DateTime { get; set; } = new DateTime();
        public LOGTYPE Type { get; set; }
        public LOGSESSION Session { get; set; }
        public DIRECTION Direction { get; set; }
        public string Message { get; set; }

        public bool IsChild { get; set; } = false;

        /// <summary>
        /// Prefixes the text with a [HH:mm:ss] stamp only when the flag is true.
        /// </summary>
        public string GetMessage(bool VisibleTIme)
        {
            if (!VisibleTIme) return Message;
            else
                return "[" + DateTime.ToString("HH:mm:ss") + "] " + Message;
        }
    }
}
