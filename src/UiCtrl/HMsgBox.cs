/*
 * Shows a colored notification banner that paints its own message text and hides when the close
 * image is clicked, when OK is clicked, or when its timer ticks. Show and UpdateContent set the
 * color, height and button visibility from the message type and whether an OK button is wanted.
 * The OK handler runs the stored callback first, then hides the banner.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    public partial class HMsgBox : UserControl
    {
        Font labelFont = new Font("Arial", 15);

        public bool EnableButton { set; get; } = false;
        public MESSAGETYPE Type { get; set; }
        public string Message { get; set; }

        /// <summary>
        /// Called by the OK button before the box hides; every UpdateContent call replaces it, so
        /// passing a null callback clears an earlier one.
        /// </summary>
        public CallBackFunction callBackFunction = null;

        public HMsgBox()
        {
            SetStyle(
             ControlStyles.UserPaint |
             ControlStyles.AllPaintingInWmPaint |
             ControlStyles.OptimizedDoubleBuffer, true);

            InitializeComponent();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            // The border is the background lightened by 20 per channel, capped at 255; the error
            // red (185, 11, 0) becomes (205, 31, 20).
            Pen p = new Pen(Color.FromArgb(Math.Min(255, BackColor.R + 20), Math.Min(255, BackColor.G + 20), Math.Min(255, BackColor.B + 20)), 0.1f);
            e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
            p.Dispose();

            e.Graphics.DrawString(Message, labelFont, Brushes.White, new Point(10, 10));
        }

        public void Show(MESSAGETYPE type, string message, 
            bool enableButton = false, CallBackFunction callback = null)
        {
            UpdateContent(type, message, enableButton, callback);
            Visible = true;
        }

        public void UpdateContent(MESSAGETYPE type, string message,
            bool enableButton = false, CallBackFunction callback = null)
        {
            // Any other type leaves BackColor unchanged.
            switch (type)
            {
                case MESSAGETYPE.INFO:

                    BackColor = Color.FromArgb(21, 150, 0);

                    break;
                case MESSAGETYPE.ERROR:

                    BackColor = Color.FromArgb(185, 11, 0);

                    break;
                case MESSAGETYPE.WARNING:

                    BackColor = Color.FromArgb(195, 118, 0);

                    break;
            }

            EnableButton = enableButton;

            Type = type;
            Message = message;

            btnOk.Visible = enableButton;


            // With the button the box stays until dismissed; without it, Stop then Enabled
            // restarts the countdown, so a repeated update gets the full 5000 ms interval again.
            if (enableButton)
            {
                Height = 76;
                timer1.Enabled = false;
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = true;
                Height = 46;
            }

            callBackFunction = callback;
            Invalidate();
        }

        private void hImageButton1_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (callBackFunction != null)
                callBackFunction();

            Visible = false;
        }
    }
}
