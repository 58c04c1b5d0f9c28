using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALLANOR
{
    public class MouseClickMessageFilter : IMessageFilter
    {
        #region ~Win32
        private const Int32 WM_LBUTTONDOWN = 0x0201;
        private const Int32 WM_MOUSEMOVE = 0x0200;
        private const Int32 WM_LBUTTONUP = 0x0202;
        private bool dragging = false;
        private Point dragCursorPoint;
        private Point dragFormPoint;
        #endregion

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == WM_LBUTTONDOWN)
            {
                {
                    dragging = true;
                    dragCursorPoint = Cursor.Position;
                    dragFormPoint = MainForm.main.Location;
                    MainForm.main.Capture = true;
                }
                return false; // allow the message to continue to the application
            }

            if (m.Msg == WM_MOUSEMOVE)
            {
                if (dragging == true)
                {
                    Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                    MainForm.main.Location = Point.Add(dragFormPoint, new Size(dif));
                }
                return false; // allow the message to continue to the application
            }

            if (m.Msg == WM_LBUTTONUP)
            {
                dragging = false;
                MainForm.main.Capture = false;
                return false; // allow the message to continue to the application
            }

            return false; // allow the message to continue to the application
        }
    }
}
