namespace CALLANOR.UiCtrl
{
    partial class HMsgBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOk = new HButton();
            this.hImageButton1 = new HImageButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.btnOk.BorderColor = System.Drawing.Color.Silver;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.Gap = 3F;
            this.btnOk.Location = new System.Drawing.Point(294, 38);
            this.btnOk.Name = "btnOk";
            this.btnOk.Padding = new System.Windows.Forms.Padding(3);
            this.btnOk.Size = new System.Drawing.Size(89, 23);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "OK";
            this.btnOk.ToolTipText = null;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // hImageButton1
            // 
            this.hImageButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hImageButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.hImageButton1.Image = global::CALLANOR.Properties.Resources.close;
            this.hImageButton1.Location = new System.Drawing.Point(372, 10);
            this.hImageButton1.Name = "hImageButton1";
            this.hImageButton1.Size = new System.Drawing.Size(10, 10);
            this.hImageButton1.TabIndex = 3;
            this.hImageButton1.Text = "hImageButton1";
            this.hImageButton1.ToolTipText = null;
            this.hImageButton1.UseVisualStyleBackColor = true;
            this.hImageButton1.Click += new System.EventHandler(this.hImageButton1_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // HMsgBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.hImageButton1);
            this.Name = "HMsgBox";
            this.Size = new System.Drawing.Size(392, 68);
            this.ResumeLayout(false);
        }

        private HButton btnOk;
        private HImageButton hImageButton1;
        private System.Windows.Forms.Timer timer1;
    }
}
