/*
 * Lays out the manual SECS filter and send panels, wiring every check box and button to shared
 * handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;

using Secs4Net;
using CALLANOR.UiCtrl;

using System.Runtime.Caching;

namespace CALLANOR.View
{
    public partial class SettingsView : UserControl
    {
        #region UI Initializing
        /// <summary>
        /// Ends the view's setup by resuming layout on the listed panels and on the view itself.
        /// </summary>
        private void InitializeComponentPart5()
        {
            #region "Manual Filter"
            panelManualFilter.Controls.Add(this.chkFilterAll);
            panelManualFilter.Controls.Add(this.chkFilterS1F1);
            panelManualFilter.Controls.Add(this.hLabel46);
            panelManualFilter.Controls.Add(this.hLabel38);
            panelManualFilter.Cursor = System.Windows.Forms.Cursors.Default;
            panelManualFilter.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            panelManualFilter.Gap = 0F;
            panelManualFilter.HeaderText = null;
            panelManualFilter.Location = new System.Drawing.Point(260, 30);
            panelManualFilter.Name = "panelManualFilter";
            panelManualFilter.Size = new System.Drawing.Size(246, 274);
            panelManualFilter.TabIndex = 4;
            //
            // chkFilterS9F
            // 
            this.chkFilterS9F.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS9F.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS9F.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS9F.Checked = false;
            this.chkFilterS9F.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS9F.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS9F.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS9F.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS9F.Gap = 3.0F;
            this.chkFilterS9F.Location = new System.Drawing.Point(9, 238);
            this.chkFilterS9F.Name = "chkFilterS9F";
            this.chkFilterS9F.ReadOnly = false;
            this.chkFilterS9F.Size = new System.Drawing.Size(234, 23);
            this.chkFilterS9F.TabIndex = 3;
            this.chkFilterS9F.Text = "S9F*";
            this.chkFilterS9F.ToolTipText = null;
            this.chkFilterS9F.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS9F.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS9F.UseVisualStyleBackColor = false;

            this.chkFilterS9F.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F6
            // 
            this.chkFilterS7F6.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F6.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F6.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F6.Checked = false;
            this.chkFilterS7F6.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F6.Gap = 3.0F;
            this.chkFilterS7F6.Location = new System.Drawing.Point(129, 208);
            this.chkFilterS7F6.Name = "chkFilterS7F6";
            this.chkFilterS7F6.ReadOnly = false;
            this.chkFilterS7F6.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F6.TabIndex = 3;
            this.chkFilterS7F6.Text = "S7F6";
            this.chkFilterS7F6.ToolTipText = null;
            this.chkFilterS7F6.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F6.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F6.UseVisualStyleBackColor = false;

            this.chkFilterS7F6.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F4
            // 
            this.chkFilterS7F4.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F4.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F4.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F4.Checked = false;
            this.chkFilterS7F4.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F4.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F4.Gap = 3.0F;
            this.chkFilterS7F4.Location = new System.Drawing.Point(129, 179);
            this.chkFilterS7F4.Name = "chkFilterS7F4";
            this.chkFilterS7F4.ReadOnly = false;
            this.chkFilterS7F4.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F4.TabIndex = 3;
            this.chkFilterS7F4.Text = "S7F4";
            this.chkFilterS7F4.ToolTipText = null;
            this.chkFilterS7F4.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F4.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F4.UseVisualStyleBackColor = false;

            this.chkFilterS7F4.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F2
            // 
            this.chkFilterS7F2.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F2.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F2.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F2.Checked = false;
            this.chkFilterS7F2.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F2.Gap = 3.0F;
            this.chkFilterS7F2.Location = new System.Drawing.Point(129, 150);
            this.chkFilterS7F2.Name = "chkFilterS7F2";
            this.chkFilterS7F2.ReadOnly = false;
            this.chkFilterS7F2.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F2.TabIndex = 3;
            this.chkFilterS7F2.Text = "S7F2";
            this.chkFilterS7F2.ToolTipText = null;
            this.chkFilterS7F2.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F2.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F2.UseVisualStyleBackColor = false;

            this.chkFilterS7F2.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS2F22
            // 
            this.chkFilterS2F22.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F22.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS2F22.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS2F22.Checked = false;
            this.chkFilterS2F22.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS2F22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS2F22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS2F22.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F22.Gap = 3.0F;
            this.chkFilterS2F22.Location = new System.Drawing.Point(129, 121);
            this.chkFilterS2F22.Name = "chkFilterS2F22";
            this.chkFilterS2F22.ReadOnly = false;
            this.chkFilterS2F22.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS2F22.TabIndex = 3;
            this.chkFilterS2F22.Text = "S2F22";
            this.chkFilterS2F22.ToolTipText = null;
            this.chkFilterS2F22.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F22.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F22.UseVisualStyleBackColor = false;

            this.chkFilterS2F22.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS2F20
            // 
            this.chkFilterS2F20.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F20.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS2F20.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS2F20.Checked = false;
            this.chkFilterS2F20.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS2F20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS2F20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS2F20.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F20.Gap = 3.0F;
            this.chkFilterS2F20.Location = new System.Drawing.Point(129, 92);
            this.chkFilterS2F20.Name = "chkFilterS2F20";
            this.chkFilterS2F20.ReadOnly = false;
            this.chkFilterS2F20.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS2F20.TabIndex = 3;
            this.chkFilterS2F20.Text = "S2F20";
            this.chkFilterS2F20.ToolTipText = null;
            this.chkFilterS2F20.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F20.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F20.UseVisualStyleBackColor = false;

            this.chkFilterS2F20.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS1F6
            // 
            this.chkFilterS1F6.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F6.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS1F6.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS1F6.Checked = false;
            this.chkFilterS1F6.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS1F6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS1F6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS1F6.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F6.Gap = 3.0F;
            this.chkFilterS1F6.Location = new System.Drawing.Point(129, 63);
            this.chkFilterS1F6.Name = "chkFilterS1F6";
            this.chkFilterS1F6.ReadOnly = false;
            this.chkFilterS1F6.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS1F6.TabIndex = 3;
            this.chkFilterS1F6.Text = "S1F6";
            this.chkFilterS1F6.ToolTipText = null;
            this.chkFilterS1F6.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F6.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F6.UseVisualStyleBackColor = false;

            this.chkFilterS1F6.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS1F2
            // 
            this.chkFilterS1F2.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F2.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS1F2.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS1F2.Checked = false;
            this.chkFilterS1F2.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS1F2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS1F2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS1F2.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F2.Gap = 3.0F;
            this.chkFilterS1F2.Location = new System.Drawing.Point(129, 34);
            this.chkFilterS1F2.Name = "chkFilterS1F2";
            this.chkFilterS1F2.ReadOnly = false;
            this.chkFilterS1F2.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS1F2.TabIndex = 3;
            this.chkFilterS1F2.Text = "S1F2";
            this.chkFilterS1F2.ToolTipText = null;
            this.chkFilterS1F2.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F2.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F2.UseVisualStyleBackColor = false;

            this.chkFilterS1F2.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F5
            // 
            this.chkFilterS7F5.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F5.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F5.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F5.Checked = false;
            this.chkFilterS7F5.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F5.Gap = 3.0F;
            this.chkFilterS7F5.Location = new System.Drawing.Point(9, 209);
            this.chkFilterS7F5.Name = "chkFilterS7F5";
            this.chkFilterS7F5.ReadOnly = false;
            this.chkFilterS7F5.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F5.TabIndex = 3;
            this.chkFilterS7F5.Text = "S7F5 W";
            this.chkFilterS7F5.ToolTipText = null;
            this.chkFilterS7F5.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F5.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F5.UseVisualStyleBackColor = false;

            this.chkFilterS7F5.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F3
            // 
            this.chkFilterS7F3.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F3.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F3.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F3.Checked = false;
            this.chkFilterS7F3.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F3.Gap = 3.0F;
            this.chkFilterS7F3.Location = new System.Drawing.Point(9, 180);
            this.chkFilterS7F3.Name = "chkFilterS7F3";
            this.chkFilterS7F3.ReadOnly = false;
            this.chkFilterS7F3.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F3.TabIndex = 3;
            this.chkFilterS7F3.Text = "S7F3 W";
            this.chkFilterS7F3.ToolTipText = null;
            this.chkFilterS7F3.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F3.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F3.UseVisualStyleBackColor = false;

            this.chkFilterS7F3.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS7F1
            // 
            this.chkFilterS7F1.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F1.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS7F1.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS7F1.Checked = false;
            this.chkFilterS7F1.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS7F1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS7F1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS7F1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F1.Gap = 3.0F;
            this.chkFilterS7F1.Location = new System.Drawing.Point(9, 151);
            this.chkFilterS7F1.Name = "chkFilterS7F1";
            this.chkFilterS7F1.ReadOnly = false;
            this.chkFilterS7F1.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS7F1.TabIndex = 3;
            this.chkFilterS7F1.Text = "S7F1 W";
            this.chkFilterS7F1.ToolTipText = null;
            this.chkFilterS7F1.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS7F1.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS7F1.UseVisualStyleBackColor = false;

            this.chkFilterS7F1.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS2F21
            // 
            this.chkFilterS2F21.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F21.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS2F21.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS2F21.Checked = false;
            this.chkFilterS2F21.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS2F21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS2F21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS2F21.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F21.Gap = 3.0F;
            this.chkFilterS2F21.Location = new System.Drawing.Point(9, 122);
            this.chkFilterS2F21.Name = "chkFilterS2F21";
            this.chkFilterS2F21.ReadOnly = false;
            this.chkFilterS2F21.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS2F21.TabIndex = 3;
            this.chkFilterS2F21.Text = "S2F21 W";
            this.chkFilterS2F21.ToolTipText = null;
            this.chkFilterS2F21.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F21.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F21.UseVisualStyleBackColor = false;

            this.chkFilterS2F21.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS2F19
            // 
            this.chkFilterS2F19.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F19.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS2F19.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS2F19.Checked = false;
            this.chkFilterS2F19.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS2F19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS2F19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS2F19.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F19.Gap = 3.0F;
            this.chkFilterS2F19.Location = new System.Drawing.Point(9, 93);
            this.chkFilterS2F19.Name = "chkFilterS2F19";
            this.chkFilterS2F19.ReadOnly = false;
            this.chkFilterS2F19.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS2F19.TabIndex = 3;
            this.chkFilterS2F19.Text = "S2F19 W";
            this.chkFilterS2F19.ToolTipText = null;
            this.chkFilterS2F19.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS2F19.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS2F19.UseVisualStyleBackColor = false;

            this.chkFilterS2F19.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS1F5
            // 
            this.chkFilterS1F5.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F5.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS1F5.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS1F5.Checked = false;
            this.chkFilterS1F5.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS1F5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS1F5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS1F5.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F5.Gap = 3.0F;
            this.chkFilterS1F5.Location = new System.Drawing.Point(9, 64);
            this.chkFilterS1F5.Name = "chkFilterS1F5";
            this.chkFilterS1F5.ReadOnly = false;
            this.chkFilterS1F5.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS1F5.TabIndex = 3;
            this.chkFilterS1F5.Text = "S1F5 W";
            this.chkFilterS1F5.ToolTipText = null;
            this.chkFilterS1F5.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F5.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F5.UseVisualStyleBackColor = false;

            this.chkFilterS1F5.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterAll
            // 
            this.chkFilterAll.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterAll.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterAll.CheckColor = System.Drawing.Color.Green;
            this.chkFilterAll.Checked = false;
            this.chkFilterAll.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterAll.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterAll.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterAll.Gap = 3.0F;
            this.chkFilterAll.Location = new System.Drawing.Point(93, 8);
            this.chkFilterAll.Name = "chkFilterAll";
            this.chkFilterAll.ReadOnly = false;
            this.chkFilterAll.Size = new System.Drawing.Size(66, 23);
            this.chkFilterAll.TabIndex = 3;
            this.chkFilterAll.Text = "ALL";
            this.chkFilterAll.ToolTipText = null;
            this.chkFilterAll.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterAll.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterAll.UseVisualStyleBackColor = false;

            this.chkFilterAll.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // chkFilterS1F1
            // 
            this.chkFilterS1F1.BackColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F1.BorderColor = System.Drawing.Color.Gray;
            this.chkFilterS1F1.CheckColor = System.Drawing.Color.Green;
            this.chkFilterS1F1.Checked = false;
            this.chkFilterS1F1.CheckTextColor = System.Drawing.Color.White;
            this.chkFilterS1F1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkFilterS1F1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFilterS1F1.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F1.Gap = 3.0F;
            this.chkFilterS1F1.Location = new System.Drawing.Point(9, 35);
            this.chkFilterS1F1.Name = "chkFilterS1F1";
            this.chkFilterS1F1.ReadOnly = false;
            this.chkFilterS1F1.Size = new System.Drawing.Size(114, 23);
            this.chkFilterS1F1.TabIndex = 3;
            this.chkFilterS1F1.Text = "S1F1 W";
            this.chkFilterS1F1.ToolTipText = null;
            this.chkFilterS1F1.UnCheckColor = System.Drawing.Color.DimGray;
            this.chkFilterS1F1.UnCheckTextColor = System.Drawing.Color.WhiteSmoke;
            this.chkFilterS1F1.UseVisualStyleBackColor = false;

            this.chkFilterS1F1.OnChangeCheckStatus += new UiCtrl.HCheckBox.SimpleEvent(this.chkFilterSecsMessage_Changed);
            // 
            // hLabel46
            // 
            this.hLabel46.Location = new System.Drawing.Point(157, 11);
            this.hLabel46.Name = "hLabel46";
            this.hLabel46.Size = new System.Drawing.Size(70, 16);
            this.hLabel46.TabIndex = 12;
            this.hLabel46.Text = "RCV";
            this.hLabel46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel38
            // 
            this.hLabel38.Location = new System.Drawing.Point(19, 12);
            this.hLabel38.Name = "hLabel38";
            this.hLabel38.Size = new System.Drawing.Size(70, 16);
            this.hLabel38.TabIndex = 12;
            this.hLabel38.Text = "XMT";
            this.hLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            #endregion

            #region "Manual Send"
            panelManualSend.AutoScrollbar = false;
            panelManualSend.BoardWidth = 1;
            panelManualSend.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(37)))), ((System.Int32)(((System.Byte)(87)))), ((System.Int32)(((System.Byte)(103)))));
            panelManualSend.Controls.Add(this.lblLoopbackMark);
            panelManualSend.Controls.Add(this.btnS6F66);
            panelManualSend.Controls.Add(this.chkLoopback);
            panelManualSend.Controls.Add(this.cmbTimeInterval);
            panelManualSend.Controls.Add(this.btnS7F5);
            panelManualSend.Controls.Add(this.btnS7F3);
            panelManualSend.Controls.Add(this.btnS7F1);
            panelManualSend.Controls.Add(this.btnS2F21Off);
            panelManualSend.Controls.Add(this.btnS2F21On);
            panelManualSend.Controls.Add(this.btnS2F19);
            panelManualSend.Controls.Add(this.btnS1F5);
            panelManualSend.Controls.Add(this.btnS1F1);
            
            panelManualSend.Cursor = System.Windows.Forms.Cursors.Default;
            panelManualSend.Gap = 0F;
            panelManualSend.HeaderText = null;
            panelManualSend.Location = new System.Drawing.Point(6, 30);
            panelManualSend.Name = "panelManualSend";
            panelManualSend.Size = new System.Drawing.Size(246, 274);
            panelManualSend.TabIndex = 4;
            //
            // lblLoopbackMark
            // 
            this.lblLoopbackMark.BackColor = System.Drawing.Color.Lime;
            lblLoopbackMark.Location = new System.Drawing.Point(21, 53);
            lblLoopbackMark.Name = "lblLoopbackMark";
            lblLoopbackMark.Size = new System.Drawing.Size(5, 5);
            lblLoopbackMark.TabIndex = 5;
            // 
            // btnS6F66
            // 
            this.btnS6F66.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS6F66.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS6F66.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS6F66.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS6F66.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS6F66.Gap = 3.0F;
            this.btnS6F66.Location = new System.Drawing.Point(7, 242);
            this.btnS6F66.Name = "btnS6F66";
            this.btnS6F66.Padding = new System.Windows.Forms.Padding(3);
            this.btnS6F66.Size = new System.Drawing.Size(232, 25);
            this.btnS6F66.TabIndex = 2;
            this.btnS6F66.Text = "S6F66";
            this.btnS6F66.ToolTipText = "Connect";
            this.btnS6F66.UseVisualStyleBackColor = false;

            this.btnS6F66.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // chkLoopback
            // 
            this.chkLoopback.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.chkLoopback.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(103)))), ((System.Int32)(((System.Byte)(137)))));
            this.chkLoopback.CheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(62)))), ((System.Int32)(((System.Byte)(209)))), ((System.Int32)(((System.Byte)(255)))));
            this.chkLoopback.Checked = false;
            this.chkLoopback.CheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(2)))), ((System.Int32)(((System.Byte)(46)))), ((System.Int32)(((System.Byte)(61)))));
            this.chkLoopback.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkLoopback.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLoopback.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.chkLoopback.Gap = 3.0F;
            this.chkLoopback.Location = new System.Drawing.Point(10, 8);
            this.chkLoopback.Name = "chkLoopback";
            this.chkLoopback.ReadOnly = false;
            this.chkLoopback.Size = new System.Drawing.Size(92, 23);
            this.chkLoopback.TabIndex = 2;
            this.chkLoopback.Text = "One time";
            this.chkLoopback.ToolTipText = "Go out logs";
            this.chkLoopback.UnCheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.chkLoopback.UnCheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.chkLoopback.UseVisualStyleBackColor = false;

            this.chkLoopback.Click += new System.EventHandler(this.chkLoopback_Click);
            // 
            // cmbTimeInterval
            // 
            this.cmbTimeInterval.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(36)))), ((System.Int32)(((System.Byte)(48)))));
            this.cmbTimeInterval.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(143)))), ((System.Int32)(((System.Byte)(188)))));
            this.cmbTimeInterval.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cmbTimeInterval.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTimeInterval.Gap = 3.0F;
            this.cmbTimeInterval.Location = new System.Drawing.Point(140, 8);
            this.cmbTimeInterval.Name = "cmbTimeInterval";
            this.cmbTimeInterval.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.cmbTimeInterval.SelectedIndex = -1;
            this.cmbTimeInterval.SelectedItem = "";
            this.cmbTimeInterval.Size = new System.Drawing.Size(97, 23);
            this.cmbTimeInterval.TabIndex = 3;
            this.cmbTimeInterval.UseVisualStyleBackColor = false;

            this.cmbTimeInterval.OnChangeSelectedItem += new UiCtrl.HComboBox.SimpleEvent(this.cmbTimeInterval_OnChangeSelectedItem);
            // 
            // btnS7F5
            // 
            this.btnS7F5.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS7F5.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS7F5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS7F5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS7F5.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS7F5.Gap = 3.0F;
            this.btnS7F5.Location = new System.Drawing.Point(7, 213);
            this.btnS7F5.Name = "btnS7F5";
            this.btnS7F5.Padding = new System.Windows.Forms.Padding(3);
            this.btnS7F5.Size = new System.Drawing.Size(232, 25);
            this.btnS7F5.TabIndex = 2;
            this.btnS7F5.Text = "S7F5 W";
            this.btnS7F5.ToolTipText = "Connect";
            this.btnS7F5.UseVisualStyleBackColor = false;

            this.btnS7F5.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS7F3
            // 
            this.btnS7F3.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS7F3.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS7F3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS7F3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS7F3.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS7F3.Gap = 3.0F;
            this.btnS7F3.Location = new System.Drawing.Point(7, 184);
            this.btnS7F3.Name = "btnS7F3";
            this.btnS7F3.Padding = new System.Windows.Forms.Padding(3);
            this.btnS7F3.Size = new System.Drawing.Size(232, 25);
            this.btnS7F3.TabIndex = 2;
            this.btnS7F3.Text = "S7F3 W";
            this.btnS7F3.ToolTipText = "Connect";
            this.btnS7F3.UseVisualStyleBackColor = false;

            this.btnS7F3.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS7F1
            // 
            this.btnS7F1.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS7F1.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS7F1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS7F1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS7F1.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS7F1.Gap = 3.0F;
            this.btnS7F1.Location = new System.Drawing.Point(7, 155);
            this.btnS7F1.Name = "btnS7F1";
            this.btnS7F1.Padding = new System.Windows.Forms.Padding(3);
            this.btnS7F1.Size = new System.Drawing.Size(232, 25);
            this.btnS7F1.TabIndex = 2;
            this.btnS7F1.Text = "S7F1 W";
            this.btnS7F1.ToolTipText = "Connect";
            this.btnS7F1.UseVisualStyleBackColor = false;

            this.btnS7F1.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS2F21Off
            // 
            this.btnS2F21Off.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS2F21Off.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS2F21Off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS2F21Off.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS2F21Off.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS2F21Off.Gap = 3.0F;
            this.btnS2F21Off.Location = new System.Drawing.Point(125, 126);
            this.btnS2F21Off.Name = "btnS2F21Off";
            this.btnS2F21Off.Padding = new System.Windows.Forms.Padding(3);
            this.btnS2F21Off.Size = new System.Drawing.Size(113, 25);
            this.btnS2F21Off.TabIndex = 2;
            this.btnS2F21Off.Text = "S2F21 W_OFF";
            this.btnS2F21Off.ToolTipText = "Connect";
            this.btnS2F21Off.UseVisualStyleBackColor = false;

            this.btnS2F21Off.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS2F21On
            // 
            this.btnS2F21On.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS2F21On.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS2F21On.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS2F21On.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS2F21On.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS2F21On.Gap = 3.0F;
            this.btnS2F21On.Location = new System.Drawing.Point(7, 126);
            this.btnS2F21On.Name = "btnS2F21On";
            this.btnS2F21On.Padding = new System.Windows.Forms.Padding(3);
            this.btnS2F21On.Size = new System.Drawing.Size(113, 25);
            this.btnS2F21On.TabIndex = 2;
            this.btnS2F21On.Text = "S2F21 W_ON";
            this.btnS2F21On.ToolTipText = "Connect";
            this.btnS2F21On.UseVisualStyleBackColor = false;

            this.btnS2F21On.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS2F19
            // 
            this.btnS2F19.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS2F19.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS2F19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS2F19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS2F19.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS2F19.Gap = 3.0F;
            this.btnS2F19.Location = new System.Drawing.Point(7, 97);
            this.btnS2F19.Name = "btnS2F19";
            this.btnS2F19.Padding = new System.Windows.Forms.Padding(3);
            this.btnS2F19.Size = new System.Drawing.Size(232, 25);
            this.btnS2F19.TabIndex = 2;
            this.btnS2F19.Text = "S2F19 W";
            this.btnS2F19.ToolTipText = "Connect";
            this.btnS2F19.UseVisualStyleBackColor = false;

            this.btnS2F19.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS1F5
            // 
            this.btnS1F5.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS1F5.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS1F5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS1F5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS1F5.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS1F5.Gap = 3.0F;
            this.btnS1F5.Location = new System.Drawing.Point(7, 68);
            this.btnS1F5.Name = "btnS1F5";
            this.btnS1F5.Padding = new System.Windows.Forms.Padding(3);
            this.btnS1F5.Size = new System.Drawing.Size(232, 25);
            this.btnS1F5.TabIndex = 2;
            this.btnS1F5.Text = "S1F5 W";
            this.btnS1F5.ToolTipText = "Connect";
            this.btnS1F5.UseVisualStyleBackColor = false;

            this.btnS1F5.Click += new System.EventHandler(this.ManualSendCommand_Click);
            // 
            // btnS1F1
            // 
            this.btnS1F1.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.btnS1F1.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(82)))), ((System.Int32)(((System.Byte)(110)))));
            this.btnS1F1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnS1F1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnS1F1.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.btnS1F1.Gap = 3.0F;
            this.btnS1F1.Location = new System.Drawing.Point(7, 39);
            this.btnS1F1.Name = "btnS1F1";
            this.btnS1F1.Padding = new System.Windows.Forms.Padding(3);
            this.btnS1F1.Size = new System.Drawing.Size(232, 25);
            this.btnS1F1.TabIndex = 2;
            this.btnS1F1.Text = "S1F1 W";
            this.btnS1F1.ToolTipText = "Connect";
            this.btnS1F1.UseVisualStyleBackColor = false;

            this.btnS1F1.Click += new System.EventHandler(this.ManualSendCommand_Click);
            #endregion

            #region "Radio Button Manual Filter/Send"
            this.rdoManualFilter.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.rdoManualFilter.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(103)))), ((System.Int32)(((System.Byte)(137)))));
            this.rdoManualFilter.CheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(62)))), ((System.Int32)(((System.Byte)(209)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualFilter.Checked = true;
            this.rdoManualFilter.CheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(2)))), ((System.Int32)(((System.Byte)(46)))), ((System.Int32)(((System.Byte)(61)))));
            this.rdoManualFilter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoManualFilter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoManualFilter.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualFilter.Gap = 0.0F;
            this.rdoManualFilter.Location = new System.Drawing.Point(130, 8);
            this.rdoManualFilter.Name = "rdoManualFilter";
            this.rdoManualFilter.Size = new System.Drawing.Size(122, 23);
            this.rdoManualFilter.TabIndex = 3;
            this.rdoManualFilter.Text = "Manual Filter";
            this.rdoManualFilter.ToolTipText = null;
            this.rdoManualFilter.UnCheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.rdoManualFilter.UnCheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualFilter.UseVisualStyleBackColor = true;

            this.rdoManualFilter.OnChangeCheckStatus += new UiCtrl.HRadio.SimpleEvent(this.ManualSecsTab_Changed);
            // 
            // rdoManualSend
            // 
            this.rdoManualSend.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.rdoManualSend.BorderColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(1)))), ((System.Int32)(((System.Byte)(103)))), ((System.Int32)(((System.Byte)(137)))));
            this.rdoManualSend.CheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(62)))), ((System.Int32)(((System.Byte)(209)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualSend.Checked = false;
            this.rdoManualSend.CheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(2)))), ((System.Int32)(((System.Byte)(46)))), ((System.Int32)(((System.Byte)(61)))));
            this.rdoManualSend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoManualSend.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoManualSend.ForeColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualSend.Gap = 0.0F;
            this.rdoManualSend.Location = new System.Drawing.Point(6, 8);
            this.rdoManualSend.Name = "rdoManualSend";
            this.rdoManualSend.Size = new System.Drawing.Size(125, 23);
            this.rdoManualSend.TabIndex = 3;
            this.rdoManualSend.Text = "Manual Send";
            this.rdoManualSend.ToolTipText = null;
            this.rdoManualSend.UnCheckColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(4)))), ((System.Int32)(((System.Byte)(38)))), ((System.Int32)(((System.Byte)(52)))));
            this.rdoManualSend.UnCheckTextColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(132)))), ((System.Int32)(((System.Byte)(225)))), ((System.Int32)(((System.Byte)(255)))));
            this.rdoManualSend.UseVisualStyleBackColor = true;

            this.rdoManualSend.OnChangeCheckStatus += new UiCtrl.HRadio.SimpleEvent(this.ManualSecsTab_Changed);
            #endregion

            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Int32)(((System.Byte)(0)))), ((System.Int32)(((System.Byte)(22)))), ((System.Int32)(((System.Byte)(34)))));
            this.Controls.Add(this.hPanel1);
            this.Controls.Add(this.panelVariables);
            this.Controls.Add(this.panelFunctions);
            this.Name = "SettingsView";
            this.Size = new System.Drawing.Size(2149, 764);

            this.hPanel1.ResumeLayout(false);
            this.hPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.hPanel6.ResumeLayout(false);
            this.panelStatics.ResumeLayout(false);
            this.panelStatics.PerformLayout();
            this.panelDeviceStatus.ResumeLayout(false);
            this.panelRss02.ResumeLayout(false);
            this.panelRss02.PerformLayout();
            this.panelHSMS.ResumeLayout(false);
            this.panelHSMS.PerformLayout();
            this.panelRss01.ResumeLayout(false);
            this.panelRss01.PerformLayout();
            this.panelVariables.ResumeLayout(false);
            this.panelErrorLog.ResumeLayout(false);
            this.panelSecsParams.ResumeLayout(false);
            this.panelDesiredVars.ResumeLayout(false);
            this.panelFrequency.ResumeLayout(false);
            this.panelLiveData.ResumeLayout(false);
            this.panelLiveData.PerformLayout();
            this.panelFunctions.ResumeLayout(false);
            this.panelSimpleFunctions.ResumeLayout(false);
            this.panelSecsFunctions.ResumeLayout(false);
            this.panelManualFilter.ResumeLayout(false);
            this.panelManualSend.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
