using System;
using System.Drawing;
using System.Windows.Forms;

namespace CALLANOR.UiCtrl
{
    /// <summary>
    /// On-screen keyboard for the touch screen: an HEditor opens it with its text; OK writes the
    /// text back into that editor, which raises the editor's TextChanged handler.
    /// </summary>
    public class HKeyboardPanel : Panel
    {
        private const string NumberKeys = "789456123-0.";
        private const string LetterKeys = "QWERTYUIOPASDFGHJKL_ZXCVBNM ,:/";

        public System.Windows.Forms.Control ctrl = null;
        private bool isNumberOnly = true;
        private readonly Label display = new Label();
        private readonly Panel letters = new Panel();

        public override string Text
        {
            get { return display.Text; }
            set { display.Text = value; }
        }

        public bool IsNumberOnly
        {
            get { return isNumberOnly; }
            set { isNumberOnly = value; letters.Visible = !value; }
        }

        public HKeyboardPanel()
        {
            BackColor = Color.FromArgb(4, 38, 52);
            Size = new Size(800, 250);
            Visible = false;
            display.Font = new Font("Arial", 14F, FontStyle.Bold);
            display.ForeColor = Color.Yellow;
            display.BackColor = Color.FromArgb(0, 22, 34);
            display.TextAlign = ContentAlignment.MiddleLeft;
            display.Location = new Point(10, 8);
            display.Size = new Size(560, 34);
            Controls.Add(display);
            AddKey(this, "BS", 580, 8, 66, 34, delegate { if (display.Text.Length > 0) display.Text = display.Text.Substring(0, display.Text.Length - 1); });
            AddKey(this, "OK", 652, 8, 66, 34, delegate { OnOk(); });
            AddKey(this, "Cancel", 724, 8, 66, 34, delegate { Visible = false; });
            for (int i = 0; i < NumberKeys.Length; i++)
                AddCharacterKey(this, NumberKeys[i], 560 + (i % 3) * 78, 50 + (i / 3) * 48);
            letters.Location = new Point(10, 50);
            letters.Size = new Size(540, 192);
            Controls.Add(letters);
            for (int i = 0; i < LetterKeys.Length; i++)
                AddCharacterKey(letters, LetterKeys[i], (i % 10) * 54, (i / 10) * 48);
        }

        private void AddCharacterKey(System.Windows.Forms.Control parent, char key, int x, int y)
        {
            AddKey(parent, key == ' ' ? "Space" : key.ToString(), x, y, parent == this ? 72 : 50, 42, delegate { display.Text += key; });
        }

        private void AddKey(System.Windows.Forms.Control parent, string text, int x, int y, int width, int height, EventHandler click)
        {
            HButton key = new HButton();
            key.Text = text;
            key.BackColor = Color.FromArgb(0, 36, 48);
            key.BorderColor = Color.FromArgb(0, 143, 188);
            key.ForeColor = Color.FromArgb(132, 225, 255);
            key.Font = new Font("Arial", 12F, FontStyle.Bold);
            key.Gap = 3F;
            key.Location = new Point(x, y);
            key.Size = new Size(width, height);
            key.Click += click;
            parent.Controls.Add(key);
        }

        private void OnOk()
        {
            Visible = false;
            if (ctrl != null) ctrl.Text = display.Text;
        }
    }
}
