/*
 * Sets position, size, style and input limits for the log, SECS counter and recipe panel controls,
 * and wires their click and text-change handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CALLANOR.Control;

namespace CALLANOR.View
{
    public partial class SettingsView : UserControl
    {
        /// <summary>
        /// Within the SECS panel, only the editable timer and retry boxes share a TextChanged
        /// handler.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.panelErrorLog.Controls.Add(this.btnClearLogFile);
            this.panelErrorLog.Controls.Add(this.btnOpenLogFile);
            this.panelErrorLog.Controls.Add(this.panelLogFile);
            this.panelErrorLog.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelErrorLog.Gap = 0F;
            this.panelErrorLog.HeaderText = null;
            this.panelErrorLog.Location = new System.Drawing.Point(1046, 39);
            this.panelErrorLog.Name = "panelErrorLog";
            this.panelErrorLog.Size = new System.Drawing.Size(262, 328);
            this.panelErrorLog.TabIndex = 7;
            // 
            // btnClearLogFile
            // 
            this.btnClearLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearLogFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearLogFile.Image = global::CALLANOR.Properties.Resources.clean;
            this.btnClearLogFile.Location = new System.Drawing.Point(234, 9);
            this.btnClearLogFile.Name = "btnClearLogFile";
            this.btnClearLogFile.Size = new System.Drawing.Size(25, 25);
            this.btnClearLogFile.TabIndex = 8;
            this.btnClearLogFile.ToolTipText = null;
            this.btnClearLogFile.UseVisualStyleBackColor = true;
            this.btnClearLogFile.Click += new System.EventHandler(this.btnClearLogFile_Click);
            // 
            // btnOpenLogFile
            // 
            this.btnOpenLogFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOpenLogFile.Image = global::CALLANOR.Properties.Resources.open_25x25;
            this.btnOpenLogFile.Location = new System.Drawing.Point(206, 9);
            this.btnOpenLogFile.Margin = new System.Windows.Forms.Padding(0);
            this.btnOpenLogFile.Name = "btnOpenLogFile";
            this.btnOpenLogFile.Size = new System.Drawing.Size(25, 25);
            this.btnOpenLogFile.TabIndex = 7;
            this.btnOpenLogFile.ToolTipText = "Open Settings file";
            this.btnOpenLogFile.UseVisualStyleBackColor = true;
            this.btnOpenLogFile.Click += new System.EventHandler(this.btnOpenLogFile_Click);
            // 
            // panelLogFile
            // 
            this.panelLogFile.ContentColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.panelLogFile.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelLogFile.ErrorColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.panelLogFile.InfoColor = System.Drawing.Color.Empty;
            this.panelLogFile.LimitRows = 0;
            this.panelLogFile.Location = new System.Drawing.Point(2, 40);
            this.panelLogFile.Name = "panelLogFile";
            this.panelLogFile.Size = new System.Drawing.Size(257, 283);
            this.panelLogFile.TabIndex = 6;
            this.panelLogFile.ToolTipText = null;
            this.panelLogFile.VisibleIcon = false;
            this.panelLogFile.VisibleRowNum = false;
            this.panelLogFile.VisibleTime = true;
            this.panelLogFile.WarningColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.panelLogFile.Click += new System.EventHandler(this.panelLogFile_Click);
            // 
            // panelSecsParams
            // 
            this.panelSecsParams.AutoScroll = true;
            this.panelSecsParams.AutoScrollbar = false;
            this.panelSecsParams.BoardWidth = 0;
            this.panelSecsParams.BorderColor = System.Drawing.Color.Empty;
            this.panelSecsParams.Controls.Add(this.etLiveSecsRetrys);
            this.panelSecsParams.Controls.Add(this.etLiveTimer2Load);
            this.panelSecsParams.Controls.Add(this.etXmtSystemBytes);
            this.panelSecsParams.Controls.Add(this.etLastSentFunc);
            this.panelSecsParams.Controls.Add(this.etLastSentStream);
            this.panelSecsParams.Controls.Add(this.etXmtFail);
            this.panelSecsParams.Controls.Add(this.etXmtPass);
            this.panelSecsParams.Controls.Add(this.etXmt);
            this.panelSecsParams.Controls.Add(this.etXmtCalcuated);
            this.panelSecsParams.Controls.Add(this.hEditor10);
            this.panelSecsParams.Controls.Add(this.etSecs1Flag);
            this.panelSecsParams.Controls.Add(this.etLiveTimer1Load);
            this.panelSecsParams.Controls.Add(this.etRcvSystemBytes);
            this.panelSecsParams.Controls.Add(this.etLastRcvFunc);
            this.panelSecsParams.Controls.Add(this.etLastRcvStream);
            this.panelSecsParams.Controls.Add(this.etXmtLength);
            this.panelSecsParams.Controls.Add(this.etRcvLength);
            this.panelSecsParams.Controls.Add(this.etRcvFail);
            this.panelSecsParams.Controls.Add(this.etRcvPass);
            this.panelSecsParams.Controls.Add(this.etRcv);
            this.panelSecsParams.Controls.Add(this.etRcvCalcuated);
            this.panelSecsParams.Controls.Add(this.hEditor9);
            this.panelSecsParams.Controls.Add(this.hLabel35);
            this.panelSecsParams.Controls.Add(this.hLabel45);
            this.panelSecsParams.Controls.Add(this.etSecsRetrysReloadValue);
            this.panelSecsParams.Controls.Add(this.hLabel44);
            this.panelSecsParams.Controls.Add(this.hLabel43);
            this.panelSecsParams.Controls.Add(this.etTimer2ReLoadValue);
            this.panelSecsParams.Controls.Add(this.hLabel42);
            this.panelSecsParams.Controls.Add(this.etTimer1ReLoadValue);
            this.panelSecsParams.Controls.Add(this.hLabel41);
            this.panelSecsParams.Controls.Add(this.hLabel34);
            this.panelSecsParams.Controls.Add(this.hLabel40);
            this.panelSecsParams.Controls.Add(this.hLabel33);
            this.panelSecsParams.Controls.Add(this.hLabel39);
            this.panelSecsParams.Controls.Add(this.hLabel36);
            this.panelSecsParams.Controls.Add(this.hLabel37);
            this.panelSecsParams.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelSecsParams.ForeColor = System.Drawing.Color.FromArgb(132, 225, 255);
            this.panelSecsParams.Gap = 0F;
            this.panelSecsParams.HeaderText = null;
            this.panelSecsParams.Location = new System.Drawing.Point(787, 39);
            this.panelSecsParams.Name = "panelSecsParams";
            this.panelSecsParams.Size = new System.Drawing.Size(254, 328);
            this.panelSecsParams.TabIndex = 5;
            // 
            // etLiveSecsRetrys
            // 
            this.etLiveSecsRetrys.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLiveSecsRetrys.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLiveSecsRetrys.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLiveSecsRetrys.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLiveSecsRetrys.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLiveSecsRetrys.Gap = 3F;
            this.etLiveSecsRetrys.Location = new System.Drawing.Point(179, 57);
            this.etLiveSecsRetrys.MaxLength = 4;
            this.etLiveSecsRetrys.MaxValue = 100000;
            this.etLiveSecsRetrys.MinValue = -100000;
            this.etLiveSecsRetrys.Name = "etLiveSecsRetrys";
            this.etLiveSecsRetrys.NumberOnly = true;
            this.etLiveSecsRetrys.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLiveSecsRetrys.ReadOnly = false;
            this.etLiveSecsRetrys.Size = new System.Drawing.Size(57, 22);
            this.etLiveSecsRetrys.TabIndex = 15;
            this.etLiveSecsRetrys.Text = "0";
            this.etLiveSecsRetrys.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etLiveSecsRetrys.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // etLiveTimer2Load
            // 
            this.etLiveTimer2Load.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLiveTimer2Load.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLiveTimer2Load.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLiveTimer2Load.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLiveTimer2Load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLiveTimer2Load.Gap = 3F;
            this.etLiveTimer2Load.Location = new System.Drawing.Point(179, 33);
            this.etLiveTimer2Load.MaxLength = 4;
            this.etLiveTimer2Load.MaxValue = 100000;
            this.etLiveTimer2Load.MinValue = -100000;
            this.etLiveTimer2Load.Name = "etLiveTimer2Load";
            this.etLiveTimer2Load.NumberOnly = true;
            this.etLiveTimer2Load.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLiveTimer2Load.ReadOnly = false;
            this.etLiveTimer2Load.Size = new System.Drawing.Size(57, 22);
            this.etLiveTimer2Load.TabIndex = 15;
            this.etLiveTimer2Load.Text = "0";
            this.etLiveTimer2Load.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etLiveTimer2Load.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // etXmtSystemBytes
            // 
            this.etXmtSystemBytes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmtSystemBytes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmtSystemBytes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmtSystemBytes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmtSystemBytes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmtSystemBytes.Gap = 3F;
            this.etXmtSystemBytes.Location = new System.Drawing.Point(179, 296);
            this.etXmtSystemBytes.MaxLength = 4;
            this.etXmtSystemBytes.MaxValue = 100000;
            this.etXmtSystemBytes.MinValue = -100000;
            this.etXmtSystemBytes.Name = "etXmtSystemBytes";
            this.etXmtSystemBytes.NumberOnly = true;
            this.etXmtSystemBytes.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmtSystemBytes.ReadOnly = true;
            this.etXmtSystemBytes.Size = new System.Drawing.Size(57, 22);
            this.etXmtSystemBytes.TabIndex = 15;
            this.etXmtSystemBytes.Text = "0";
            this.etXmtSystemBytes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etLastSentFunc
            // 
            this.etLastSentFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLastSentFunc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLastSentFunc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLastSentFunc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLastSentFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLastSentFunc.Gap = 3F;
            this.etLastSentFunc.Location = new System.Drawing.Point(209, 272);
            this.etLastSentFunc.MaxLength = 4;
            this.etLastSentFunc.MaxValue = 100000;
            this.etLastSentFunc.MinValue = -100000;
            this.etLastSentFunc.Name = "etLastSentFunc";
            this.etLastSentFunc.NumberOnly = true;
            this.etLastSentFunc.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLastSentFunc.ReadOnly = true;
            this.etLastSentFunc.Size = new System.Drawing.Size(27, 22);
            this.etLastSentFunc.TabIndex = 15;
            this.etLastSentFunc.Text = "0";
            this.etLastSentFunc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etLastSentStream
            // 
            this.etLastSentStream.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLastSentStream.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLastSentStream.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLastSentStream.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLastSentStream.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLastSentStream.Gap = 3F;
            this.etLastSentStream.Location = new System.Drawing.Point(179, 272);
            this.etLastSentStream.MaxLength = 4;
            this.etLastSentStream.MaxValue = 100000;
            this.etLastSentStream.MinValue = -100000;
            this.etLastSentStream.Name = "etLastSentStream";
            this.etLastSentStream.NumberOnly = true;
            this.etLastSentStream.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLastSentStream.ReadOnly = true;
            this.etLastSentStream.Size = new System.Drawing.Size(28, 22);
            this.etLastSentStream.TabIndex = 15;
            this.etLastSentStream.Text = "0";
            this.etLastSentStream.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etXmtFail
            // 
            this.etXmtFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmtFail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmtFail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmtFail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmtFail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmtFail.Gap = 3F;
            this.etXmtFail.Location = new System.Drawing.Point(179, 224);
            this.etXmtFail.MaxLength = 4;
            this.etXmtFail.MaxValue = 100000;
            this.etXmtFail.MinValue = -100000;
            this.etXmtFail.Name = "etXmtFail";
            this.etXmtFail.NumberOnly = true;
            this.etXmtFail.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmtFail.ReadOnly = true;
            this.etXmtFail.Size = new System.Drawing.Size(57, 22);
            this.etXmtFail.TabIndex = 15;
            this.etXmtFail.Text = "0";
            this.etXmtFail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etXmtPass
            // 
            this.etXmtPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmtPass.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmtPass.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmtPass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmtPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmtPass.Gap = 3F;
            this.etXmtPass.Location = new System.Drawing.Point(179, 200);
            this.etXmtPass.MaxLength = 4;
            this.etXmtPass.MaxValue = 100000;
            this.etXmtPass.MinValue = -100000;
            this.etXmtPass.Name = "etXmtPass";
            this.etXmtPass.NumberOnly = true;
            this.etXmtPass.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmtPass.ReadOnly = true;
            this.etXmtPass.Size = new System.Drawing.Size(57, 22);
            this.etXmtPass.TabIndex = 15;
            this.etXmtPass.Text = "0";
            this.etXmtPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etXmt
            // 
            this.etXmt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmt.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmt.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmt.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmt.Gap = 3F;
            this.etXmt.Location = new System.Drawing.Point(179, 176);
            this.etXmt.MaxLength = 4;
            this.etXmt.MaxValue = 100000;
            this.etXmt.MinValue = -100000;
            this.etXmt.Name = "etXmt";
            this.etXmt.NumberOnly = true;
            this.etXmt.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmt.ReadOnly = true;
            this.etXmt.Size = new System.Drawing.Size(57, 22);
            this.etXmt.TabIndex = 15;
            this.etXmt.Text = "0";
            this.etXmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etXmtCalcuated
            // 
            this.etXmtCalcuated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmtCalcuated.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmtCalcuated.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmtCalcuated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmtCalcuated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmtCalcuated.Gap = 3F;
            this.etXmtCalcuated.Location = new System.Drawing.Point(179, 152);
            this.etXmtCalcuated.MaxLength = 4;
            this.etXmtCalcuated.MaxValue = 100000;
            this.etXmtCalcuated.MinValue = -100000;
            this.etXmtCalcuated.Name = "etXmtCalcuated";
            this.etXmtCalcuated.NumberOnly = true;
            this.etXmtCalcuated.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmtCalcuated.ReadOnly = true;
            this.etXmtCalcuated.Size = new System.Drawing.Size(57, 22);
            this.etXmtCalcuated.TabIndex = 15;
            this.etXmtCalcuated.Text = "0";
            this.etXmtCalcuated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hEditor10
            // 
            this.hEditor10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.hEditor10.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.hEditor10.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.hEditor10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hEditor10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.hEditor10.Gap = 3F;
            this.hEditor10.Location = new System.Drawing.Point(179, 128);
            this.hEditor10.MaxLength = 4;
            this.hEditor10.MaxValue = 100000;
            this.hEditor10.MinValue = -100000;
            this.hEditor10.Name = "hEditor10";
            this.hEditor10.NumberOnly = true;
            this.hEditor10.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.hEditor10.ReadOnly = true;
            this.hEditor10.Size = new System.Drawing.Size(57, 22);
            this.hEditor10.TabIndex = 15;
            this.hEditor10.Text = "0";
            this.hEditor10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etSecs1Flag
            // 
            this.etSecs1Flag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etSecs1Flag.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etSecs1Flag.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecs1Flag.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecs1Flag.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etSecs1Flag.Gap = 3F;
            this.etSecs1Flag.Location = new System.Drawing.Point(107, 102);
            this.etSecs1Flag.MaxLength = 4;
            this.etSecs1Flag.MaxValue = 100000;
            this.etSecs1Flag.MinValue = -100000;
            this.etSecs1Flag.Name = "etSecs1Flag";
            this.etSecs1Flag.NumberOnly = true;
            this.etSecs1Flag.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etSecs1Flag.ReadOnly = true;
            this.etSecs1Flag.Size = new System.Drawing.Size(46, 22);
            this.etSecs1Flag.TabIndex = 15;
            this.etSecs1Flag.Text = "0";
            this.etSecs1Flag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etLiveTimer1Load
            // 
            this.etLiveTimer1Load.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLiveTimer1Load.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLiveTimer1Load.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLiveTimer1Load.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLiveTimer1Load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLiveTimer1Load.Gap = 3F;
            this.etLiveTimer1Load.Location = new System.Drawing.Point(179, 9);
            this.etLiveTimer1Load.MaxLength = 4;
            this.etLiveTimer1Load.MaxValue = 100000;
            this.etLiveTimer1Load.MinValue = -100000;
            this.etLiveTimer1Load.Name = "etLiveTimer1Load";
            this.etLiveTimer1Load.NumberOnly = true;
            this.etLiveTimer1Load.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLiveTimer1Load.ReadOnly = false;
            this.etLiveTimer1Load.Size = new System.Drawing.Size(57, 22);
            this.etLiveTimer1Load.TabIndex = 15;
            this.etLiveTimer1Load.Text = "0";
            this.etLiveTimer1Load.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etLiveTimer1Load.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // etRcvSystemBytes
            // 
            this.etRcvSystemBytes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcvSystemBytes.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcvSystemBytes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcvSystemBytes.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcvSystemBytes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcvSystemBytes.Gap = 3F;
            this.etRcvSystemBytes.Location = new System.Drawing.Point(14, 294);
            this.etRcvSystemBytes.MaxLength = 4;
            this.etRcvSystemBytes.MaxValue = 100000;
            this.etRcvSystemBytes.MinValue = -100000;
            this.etRcvSystemBytes.Name = "etRcvSystemBytes";
            this.etRcvSystemBytes.NumberOnly = true;
            this.etRcvSystemBytes.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcvSystemBytes.ReadOnly = true;
            this.etRcvSystemBytes.Size = new System.Drawing.Size(57, 22);
            this.etRcvSystemBytes.TabIndex = 15;
            this.etRcvSystemBytes.Text = "0";
            this.etRcvSystemBytes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etLastRcvFunc
            // 
            this.etLastRcvFunc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLastRcvFunc.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLastRcvFunc.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLastRcvFunc.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLastRcvFunc.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLastRcvFunc.Gap = 3F;
            this.etLastRcvFunc.Location = new System.Drawing.Point(43, 270);
            this.etLastRcvFunc.MaxLength = 4;
            this.etLastRcvFunc.MaxValue = 100000;
            this.etLastRcvFunc.MinValue = -100000;
            this.etLastRcvFunc.Name = "etLastRcvFunc";
            this.etLastRcvFunc.NumberOnly = true;
            this.etLastRcvFunc.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLastRcvFunc.ReadOnly = true;
            this.etLastRcvFunc.Size = new System.Drawing.Size(27, 22);
            this.etLastRcvFunc.TabIndex = 15;
            this.etLastRcvFunc.Text = "0";
            this.etLastRcvFunc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etLastRcvStream
            // 
            this.etLastRcvStream.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etLastRcvStream.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etLastRcvStream.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etLastRcvStream.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etLastRcvStream.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etLastRcvStream.Gap = 3F;
            this.etLastRcvStream.Location = new System.Drawing.Point(14, 270);
            this.etLastRcvStream.MaxLength = 4;
            this.etLastRcvStream.MaxValue = 100000;
            this.etLastRcvStream.MinValue = -100000;
            this.etLastRcvStream.Name = "etLastRcvStream";
            this.etLastRcvStream.NumberOnly = true;
            this.etLastRcvStream.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etLastRcvStream.ReadOnly = true;
            this.etLastRcvStream.Size = new System.Drawing.Size(26, 22);
            this.etLastRcvStream.TabIndex = 15;
            this.etLastRcvStream.Text = "0";
            this.etLastRcvStream.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etXmtLength
            // 
            this.etXmtLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etXmtLength.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etXmtLength.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etXmtLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etXmtLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etXmtLength.Gap = 3F;
            this.etXmtLength.Location = new System.Drawing.Point(179, 248);
            this.etXmtLength.MaxLength = 4;
            this.etXmtLength.MaxValue = 100000;
            this.etXmtLength.MinValue = -100000;
            this.etXmtLength.Name = "etXmtLength";
            this.etXmtLength.NumberOnly = true;
            this.etXmtLength.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etXmtLength.ReadOnly = true;
            this.etXmtLength.Size = new System.Drawing.Size(57, 22);
            this.etXmtLength.TabIndex = 15;
            this.etXmtLength.Text = "0";
            this.etXmtLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRcvLength
            // 
            this.etRcvLength.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcvLength.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcvLength.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcvLength.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcvLength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcvLength.Gap = 3F;
            this.etRcvLength.Location = new System.Drawing.Point(14, 246);
            this.etRcvLength.MaxLength = 4;
            this.etRcvLength.MaxValue = 100000;
            this.etRcvLength.MinValue = -100000;
            this.etRcvLength.Name = "etRcvLength";
            this.etRcvLength.NumberOnly = true;
            this.etRcvLength.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcvLength.ReadOnly = true;
            this.etRcvLength.Size = new System.Drawing.Size(57, 22);
            this.etRcvLength.TabIndex = 15;
            this.etRcvLength.Text = "0";
            this.etRcvLength.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRcvFail
            // 
            this.etRcvFail.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcvFail.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcvFail.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcvFail.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcvFail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcvFail.Gap = 3F;
            this.etRcvFail.Location = new System.Drawing.Point(14, 222);
            this.etRcvFail.MaxLength = 4;
            this.etRcvFail.MaxValue = 100000;
            this.etRcvFail.MinValue = -100000;
            this.etRcvFail.Name = "etRcvFail";
            this.etRcvFail.NumberOnly = true;
            this.etRcvFail.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcvFail.ReadOnly = true;
            this.etRcvFail.Size = new System.Drawing.Size(57, 22);
            this.etRcvFail.TabIndex = 15;
            this.etRcvFail.Text = "0";
            this.etRcvFail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRcvPass
            // 
            this.etRcvPass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcvPass.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcvPass.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcvPass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcvPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcvPass.Gap = 3F;
            this.etRcvPass.Location = new System.Drawing.Point(14, 198);
            this.etRcvPass.MaxLength = 4;
            this.etRcvPass.MaxValue = 100000;
            this.etRcvPass.MinValue = -100000;
            this.etRcvPass.Name = "etRcvPass";
            this.etRcvPass.NumberOnly = true;
            this.etRcvPass.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcvPass.ReadOnly = true;
            this.etRcvPass.Size = new System.Drawing.Size(57, 22);
            this.etRcvPass.TabIndex = 15;
            this.etRcvPass.Text = "0";
            this.etRcvPass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRcv
            // 
            this.etRcv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcv.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcv.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcv.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcv.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcv.Gap = 3F;
            this.etRcv.Location = new System.Drawing.Point(14, 174);
            this.etRcv.MaxLength = 4;
            this.etRcv.MaxValue = 100000;
            this.etRcv.MinValue = -100000;
            this.etRcv.Name = "etRcv";
            this.etRcv.NumberOnly = true;
            this.etRcv.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcv.ReadOnly = true;
            this.etRcv.Size = new System.Drawing.Size(57, 22);
            this.etRcv.TabIndex = 15;
            this.etRcv.Text = "0";
            this.etRcv.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // etRcvCalcuated
            // 
            this.etRcvCalcuated.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etRcvCalcuated.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etRcvCalcuated.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etRcvCalcuated.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etRcvCalcuated.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etRcvCalcuated.Gap = 3F;
            this.etRcvCalcuated.Location = new System.Drawing.Point(14, 150);
            this.etRcvCalcuated.MaxLength = 4;
            this.etRcvCalcuated.MaxValue = 100000;
            this.etRcvCalcuated.MinValue = -100000;
            this.etRcvCalcuated.Name = "etRcvCalcuated";
            this.etRcvCalcuated.NumberOnly = true;
            this.etRcvCalcuated.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etRcvCalcuated.ReadOnly = true;
            this.etRcvCalcuated.Size = new System.Drawing.Size(57, 22);
            this.etRcvCalcuated.TabIndex = 15;
            this.etRcvCalcuated.Text = "0";
            this.etRcvCalcuated.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hEditor9
            // 
            this.hEditor9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.hEditor9.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.hEditor9.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.hEditor9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hEditor9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.hEditor9.Gap = 3F;
            this.hEditor9.Location = new System.Drawing.Point(14, 126);
            this.hEditor9.MaxLength = 4;
            this.hEditor9.MaxValue = 100000;
            this.hEditor9.MinValue = -100000;
            this.hEditor9.Name = "hEditor9";
            this.hEditor9.NumberOnly = true;
            this.hEditor9.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.hEditor9.ReadOnly = true;
            this.hEditor9.Size = new System.Drawing.Size(57, 22);
            this.hEditor9.TabIndex = 15;
            this.hEditor9.Text = "0";
            this.hEditor9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // hLabel35
            // 
            this.hLabel35.Location = new System.Drawing.Point(83, 296);
            this.hLabel35.Name = "hLabel35";
            this.hLabel35.Size = new System.Drawing.Size(79, 19);
            this.hLabel35.TabIndex = 4;
            this.hLabel35.Text = " Sys Bytes";
            this.hLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel45
            // 
            this.hLabel45.Location = new System.Drawing.Point(83, 272);
            this.hLabel45.Name = "hLabel45";
            this.hLabel45.Size = new System.Drawing.Size(79, 19);
            this.hLabel45.TabIndex = 4;
            this.hLabel45.Text = "Strm/Fnctn";
            this.hLabel45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsRetrysReloadValue
            // 
            this.etSecsRetrysReloadValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etSecsRetrysReloadValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etSecsRetrysReloadValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsRetrysReloadValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsRetrysReloadValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etSecsRetrysReloadValue.Gap = 3F;
            this.etSecsRetrysReloadValue.Location = new System.Drawing.Point(14, 55);
            this.etSecsRetrysReloadValue.MaxLength = 4;
            this.etSecsRetrysReloadValue.MaxValue = 100000;
            this.etSecsRetrysReloadValue.MinValue = -100000;
            this.etSecsRetrysReloadValue.Name = "etSecsRetrysReloadValue";
            this.etSecsRetrysReloadValue.NumberOnly = true;
            this.etSecsRetrysReloadValue.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etSecsRetrysReloadValue.ReadOnly = false;
            this.etSecsRetrysReloadValue.Size = new System.Drawing.Size(57, 22);
            this.etSecsRetrysReloadValue.TabIndex = 15;
            this.etSecsRetrysReloadValue.Text = "0";
            this.etSecsRetrysReloadValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etSecsRetrysReloadValue.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // hLabel44
            // 
            this.hLabel44.Location = new System.Drawing.Point(83, 248);
            this.hLabel44.Name = "hLabel44";
            this.hLabel44.Size = new System.Drawing.Size(79, 19);
            this.hLabel44.TabIndex = 4;
            this.hLabel44.Text = "Length";
            this.hLabel44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel43
            // 
            this.hLabel43.Location = new System.Drawing.Point(83, 224);
            this.hLabel43.Name = "hLabel43";
            this.hLabel43.Size = new System.Drawing.Size(79, 19);
            this.hLabel43.TabIndex = 4;
            this.hLabel43.Text = "# FAIL";
            this.hLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etTimer2ReLoadValue
            // 
            this.etTimer2ReLoadValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etTimer2ReLoadValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etTimer2ReLoadValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etTimer2ReLoadValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etTimer2ReLoadValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etTimer2ReLoadValue.Gap = 3F;
            this.etTimer2ReLoadValue.Location = new System.Drawing.Point(14, 31);
            this.etTimer2ReLoadValue.MaxLength = 4;
            this.etTimer2ReLoadValue.MaxValue = 100000;
            this.etTimer2ReLoadValue.MinValue = -100000;
            this.etTimer2ReLoadValue.Name = "etTimer2ReLoadValue";
            this.etTimer2ReLoadValue.NumberOnly = true;
            this.etTimer2ReLoadValue.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etTimer2ReLoadValue.ReadOnly = false;
            this.etTimer2ReLoadValue.Size = new System.Drawing.Size(57, 22);
            this.etTimer2ReLoadValue.TabIndex = 15;
            this.etTimer2ReLoadValue.Text = "5";
            this.etTimer2ReLoadValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etTimer2ReLoadValue.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // hLabel42
            // 
            this.hLabel42.Location = new System.Drawing.Point(83, 200);
            this.hLabel42.Name = "hLabel42";
            this.hLabel42.Size = new System.Drawing.Size(79, 19);
            this.hLabel42.TabIndex = 4;
            this.hLabel42.Text = "# Pass";
            this.hLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etTimer1ReLoadValue
            // 
            this.etTimer1ReLoadValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etTimer1ReLoadValue.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etTimer1ReLoadValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etTimer1ReLoadValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etTimer1ReLoadValue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etTimer1ReLoadValue.Gap = 3F;
            this.etTimer1ReLoadValue.Location = new System.Drawing.Point(14, 7);
            this.etTimer1ReLoadValue.MaxLength = 4;
            this.etTimer1ReLoadValue.MaxValue = 100000;
            this.etTimer1ReLoadValue.MinValue = -100000;
            this.etTimer1ReLoadValue.Name = "etTimer1ReLoadValue";
            this.etTimer1ReLoadValue.NumberOnly = true;
            this.etTimer1ReLoadValue.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etTimer1ReLoadValue.ReadOnly = false;
            this.etTimer1ReLoadValue.Size = new System.Drawing.Size(57, 22);
            this.etTimer1ReLoadValue.TabIndex = 15;
            this.etTimer1ReLoadValue.Text = "3";
            this.etTimer1ReLoadValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etTimer1ReLoadValue.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // hLabel41
            // 
            this.hLabel41.Location = new System.Drawing.Point(83, 176);
            this.hLabel41.Name = "hLabel41";
            this.hLabel41.Size = new System.Drawing.Size(79, 19);
            this.hLabel41.TabIndex = 4;
            this.hLabel41.Text = "rcv/xmt";
            this.hLabel41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel34
            // 
            this.hLabel34.Location = new System.Drawing.Point(83, 58);
            this.hLabel34.Name = "hLabel34";
            this.hLabel34.Size = new System.Drawing.Size(79, 19);
            this.hLabel34.TabIndex = 4;
            this.hLabel34.Text = "<Retries >";
            this.hLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel40
            // 
            this.hLabel40.Location = new System.Drawing.Point(83, 152);
            this.hLabel40.Name = "hLabel40";
            this.hLabel40.Size = new System.Drawing.Size(90, 19);
            this.hLabel40.TabIndex = 4;
            this.hLabel40.Text = "<Calculated";
            this.hLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel33
            // 
            this.hLabel33.Location = new System.Drawing.Point(83, 33);
            this.hLabel33.Name = "hLabel33";
            this.hLabel33.Size = new System.Drawing.Size(79, 19);
            this.hLabel33.TabIndex = 4;
            this.hLabel33.Text = "< Time 2 >";
            this.hLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel39
            // 
            this.hLabel39.Location = new System.Drawing.Point(83, 128);
            this.hLabel39.Name = "hLabel39";
            this.hLabel39.Size = new System.Drawing.Size(79, 19);
            this.hLabel39.TabIndex = 4;
            this.hLabel39.Text = " Recvd>";
            this.hLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel36
            // 
            this.hLabel36.Location = new System.Drawing.Point(17, 81);
            this.hLabel36.Name = "hLabel36";
            this.hLabel36.Size = new System.Drawing.Size(219, 16);
            this.hLabel36.TabIndex = 4;
            this.hLabel36.Text = " ▼ RCV            Flag            XMIT▼ ";
            this.hLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel37
            // 
            this.hLabel37.Location = new System.Drawing.Point(83, 9);
            this.hLabel37.Name = "hLabel37";
            this.hLabel37.Size = new System.Drawing.Size(79, 19);
            this.hLabel37.TabIndex = 4;
            this.hLabel37.Text = "< Time 1 >";
            this.hLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelDesiredVars
            // 
            this.panelDesiredVars.AutoScrollbar = false;
            this.panelDesiredVars.BoardWidth = 0;
            this.panelDesiredVars.BorderColor = System.Drawing.Color.Empty;
            this.panelDesiredVars.Controls.Add(this.etDownloadMaxTemp);
            this.panelDesiredVars.Controls.Add(this.etDownloadMinTemp);
            this.panelDesiredVars.Controls.Add(this.etMaxTemp);
            this.panelDesiredVars.Controls.Add(this.etDownloadTemp);
            this.panelDesiredVars.Controls.Add(this.etMinTemp);
            this.panelDesiredVars.Controls.Add(this.etDownloadPowerPercent);
            this.panelDesiredVars.Controls.Add(this.etDesiredTemp);
            this.panelDesiredVars.Controls.Add(this.etDownloadProcessTime);
            this.panelDesiredVars.Controls.Add(this.etDesiredPowerPercent);
            this.panelDesiredVars.Controls.Add(this.etProcessTime);
            this.panelDesiredVars.Controls.Add(this.btnUpload);
            this.panelDesiredVars.Controls.Add(this.btnRecipeLoadFromFile);
            this.panelDesiredVars.Controls.Add(this.btnRecipeSaveToFile);
            this.panelDesiredVars.Controls.Add(this.btnDownload);
            this.panelDesiredVars.Controls.Add(this.hLabel20);
            this.panelDesiredVars.Controls.Add(this.hLabel27);
            this.panelDesiredVars.Controls.Add(this.hLabel28);
            this.panelDesiredVars.Controls.Add(this.hLabel29);
            this.panelDesiredVars.Controls.Add(this.hLabel75);
            this.panelDesiredVars.Controls.Add(this.hLabel30);
            this.panelDesiredVars.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelDesiredVars.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.panelDesiredVars.Gap = 0F;
            this.panelDesiredVars.HeaderText = null;
            this.panelDesiredVars.Location = new System.Drawing.Point(527, 40);
            this.panelDesiredVars.Name = "panelDesiredVars";
            this.panelDesiredVars.Size = new System.Drawing.Size(254, 234);
            this.panelDesiredVars.TabIndex = 5;
            // 
            // etDownloadMaxTemp
            // 
            this.etDownloadMaxTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDownloadMaxTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDownloadMaxTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDownloadMaxTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDownloadMaxTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDownloadMaxTemp.Gap = 3F;
            this.etDownloadMaxTemp.Location = new System.Drawing.Point(199, 140);
            this.etDownloadMaxTemp.MaxLength = 4;
            this.etDownloadMaxTemp.MaxValue = 70;
            this.etDownloadMaxTemp.MinValue = 0;
            this.etDownloadMaxTemp.Name = "etDownloadMaxTemp";
            this.etDownloadMaxTemp.NumberOnly = true;
            this.etDownloadMaxTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDownloadMaxTemp.ReadOnly = true;
            this.etDownloadMaxTemp.Size = new System.Drawing.Size(44, 22);
            this.etDownloadMaxTemp.TabIndex = 18;
            this.etDownloadMaxTemp.Text = "0";
            this.etDownloadMaxTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDownloadMaxTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDownloadMinTemp
            // 
            this.etDownloadMinTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDownloadMinTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDownloadMinTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDownloadMinTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDownloadMinTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDownloadMinTemp.Gap = 3F;
            this.etDownloadMinTemp.Location = new System.Drawing.Point(199, 113);
            this.etDownloadMinTemp.MaxLength = 4;
            this.etDownloadMinTemp.MaxValue = 70;
            this.etDownloadMinTemp.MinValue = 0;
            this.etDownloadMinTemp.Name = "etDownloadMinTemp";
            this.etDownloadMinTemp.NumberOnly = true;
            this.etDownloadMinTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDownloadMinTemp.ReadOnly = true;
            this.etDownloadMinTemp.Size = new System.Drawing.Size(44, 22);
            this.etDownloadMinTemp.TabIndex = 17;
            this.etDownloadMinTemp.Text = "0";
            this.etDownloadMinTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDownloadMinTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etMaxTemp
            // 
            this.etMaxTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etMaxTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etMaxTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etMaxTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etMaxTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etMaxTemp.Gap = 3F;
            this.etMaxTemp.Location = new System.Drawing.Point(15, 139);
            this.etMaxTemp.MaxLength = 4;
            this.etMaxTemp.MaxValue = 70;
            this.etMaxTemp.MinValue = 0;
            this.etMaxTemp.Name = "etMaxTemp";
            this.etMaxTemp.NumberOnly = true;
            this.etMaxTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etMaxTemp.ReadOnly = false;
            this.etMaxTemp.Size = new System.Drawing.Size(47, 22);
            this.etMaxTemp.TabIndex = 18;
            this.etMaxTemp.Text = "0";
            this.etMaxTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etMaxTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDownloadTemp
            // 
            this.etDownloadTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDownloadTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDownloadTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDownloadTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDownloadTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDownloadTemp.Gap = 3F;
            this.etDownloadTemp.Location = new System.Drawing.Point(199, 86);
            this.etDownloadTemp.MaxLength = 4;
            this.etDownloadTemp.MaxValue = 70;
            this.etDownloadTemp.MinValue = 0;
            this.etDownloadTemp.Name = "etDownloadTemp";
            this.etDownloadTemp.NumberOnly = true;
            this.etDownloadTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDownloadTemp.ReadOnly = true;
            this.etDownloadTemp.Size = new System.Drawing.Size(44, 22);
            this.etDownloadTemp.TabIndex = 16;
            this.etDownloadTemp.Text = "0";
            this.etDownloadTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDownloadTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etMinTemp
            // 
            this.etMinTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etMinTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etMinTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etMinTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etMinTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etMinTemp.Gap = 3F;
            this.etMinTemp.Location = new System.Drawing.Point(15, 112);
            this.etMinTemp.MaxLength = 4;
            this.etMinTemp.MaxValue = 70;
            this.etMinTemp.MinValue = 0;
            this.etMinTemp.Name = "etMinTemp";
            this.etMinTemp.NumberOnly = true;
            this.etMinTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etMinTemp.ReadOnly = false;
            this.etMinTemp.Size = new System.Drawing.Size(47, 22);
            this.etMinTemp.TabIndex = 17;
            this.etMinTemp.Text = "0";
            this.etMinTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etMinTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDownloadPowerPercent
            // 
            this.etDownloadPowerPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDownloadPowerPercent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDownloadPowerPercent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDownloadPowerPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDownloadPowerPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDownloadPowerPercent.Gap = 3F;
            this.etDownloadPowerPercent.Location = new System.Drawing.Point(199, 59);
            this.etDownloadPowerPercent.MaxLength = 4;
            this.etDownloadPowerPercent.MaxValue = 100;
            this.etDownloadPowerPercent.MinValue = 0;
            this.etDownloadPowerPercent.Name = "etDownloadPowerPercent";
            this.etDownloadPowerPercent.NumberOnly = true;
            this.etDownloadPowerPercent.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDownloadPowerPercent.ReadOnly = true;
            this.etDownloadPowerPercent.Size = new System.Drawing.Size(44, 22);
            this.etDownloadPowerPercent.TabIndex = 24;
            this.etDownloadPowerPercent.Text = "0";
            this.etDownloadPowerPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDownloadPowerPercent.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDesiredTemp
            // 
            this.etDesiredTemp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDesiredTemp.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDesiredTemp.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDesiredTemp.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDesiredTemp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDesiredTemp.Gap = 3F;
            this.etDesiredTemp.Location = new System.Drawing.Point(15, 85);
            this.etDesiredTemp.MaxLength = 4;
            this.etDesiredTemp.MaxValue = 70;
            this.etDesiredTemp.MinValue = 0;
            this.etDesiredTemp.Name = "etDesiredTemp";
            this.etDesiredTemp.NumberOnly = true;
            this.etDesiredTemp.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDesiredTemp.ReadOnly = false;
            this.etDesiredTemp.Size = new System.Drawing.Size(47, 22);
            this.etDesiredTemp.TabIndex = 16;
            this.etDesiredTemp.Text = "0";
            this.etDesiredTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDesiredTemp.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDownloadProcessTime
            // 
            this.etDownloadProcessTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDownloadProcessTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDownloadProcessTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDownloadProcessTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDownloadProcessTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDownloadProcessTime.Gap = 3F;
            this.etDownloadProcessTime.Location = new System.Drawing.Point(199, 33);
            this.etDownloadProcessTime.MaxLength = 4;
            this.etDownloadProcessTime.MaxValue = 9999;
            this.etDownloadProcessTime.MinValue = 0;
            this.etDownloadProcessTime.Name = "etDownloadProcessTime";
            this.etDownloadProcessTime.NumberOnly = true;
            this.etDownloadProcessTime.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDownloadProcessTime.ReadOnly = true;
            this.etDownloadProcessTime.Size = new System.Drawing.Size(44, 22);
            this.etDownloadProcessTime.TabIndex = 15;
            this.etDownloadProcessTime.Text = "0";
            this.etDownloadProcessTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDownloadProcessTime.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etDesiredPowerPercent
            // 
            this.etDesiredPowerPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDesiredPowerPercent.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDesiredPowerPercent.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDesiredPowerPercent.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDesiredPowerPercent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDesiredPowerPercent.Gap = 3F;
            this.etDesiredPowerPercent.Location = new System.Drawing.Point(15, 58);
            this.etDesiredPowerPercent.MaxLength = 4;
            this.etDesiredPowerPercent.MaxValue = 100;
            this.etDesiredPowerPercent.MinValue = 0;
            this.etDesiredPowerPercent.Name = "etDesiredPowerPercent";
            this.etDesiredPowerPercent.NumberOnly = true;
            this.etDesiredPowerPercent.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDesiredPowerPercent.ReadOnly = false;
            this.etDesiredPowerPercent.Size = new System.Drawing.Size(47, 22);
            this.etDesiredPowerPercent.TabIndex = 24;
            this.etDesiredPowerPercent.Text = "0";
            this.etDesiredPowerPercent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDesiredPowerPercent.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // etProcessTime
            // 
            this.etProcessTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etProcessTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etProcessTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etProcessTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etProcessTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etProcessTime.Gap = 3F;
            this.etProcessTime.Location = new System.Drawing.Point(15, 32);
            this.etProcessTime.MaxLength = 4;
            this.etProcessTime.MaxValue = 9999;
            this.etProcessTime.MinValue = 0;
            this.etProcessTime.Name = "etProcessTime";
            this.etProcessTime.NumberOnly = true;
            this.etProcessTime.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etProcessTime.ReadOnly = false;
            this.etProcessTime.Size = new System.Drawing.Size(47, 22);
            this.etProcessTime.TabIndex = 15;
            this.etProcessTime.Text = "0";
            this.etProcessTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etProcessTime.TextChanged += new System.EventHandler(this.etRecipeData_TextChanged);
            // 
            // btnUpload
            // 
            this.btnUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.btnUpload.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(82)))), ((int)(((byte)(110)))));
            this.btnUpload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpload.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpload.Gap = 3F;
            this.btnUpload.Location = new System.Drawing.Point(18, 172);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Padding = new System.Windows.Forms.Padding(3);
            this.btnUpload.Size = new System.Drawing.Size(107, 23);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Send To Amp";
            this.btnUpload.ToolTipText = "Connect";
            this.btnUpload.UseVisualStyleBackColor = false;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnRecipeLoadFromFile
            // 
            this.btnRecipeLoadFromFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.btnRecipeLoadFromFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(82)))), ((int)(((byte)(110)))));
            this.btnRecipeLoadFromFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecipeLoadFromFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipeLoadFromFile.Gap = 3F;
            this.btnRecipeLoadFromFile.Location = new System.Drawing.Point(136, 203);
            this.btnRecipeLoadFromFile.Name = "btnRecipeLoadFromFile";
            this.btnRecipeLoadFromFile.Padding = new System.Windows.Forms.Padding(3);
            this.btnRecipeLoadFromFile.Size = new System.Drawing.Size(107, 23);
            this.btnRecipeLoadFromFile.TabIndex = 1;
            this.btnRecipeLoadFromFile.Text = "Load From File";
            this.btnRecipeLoadFromFile.ToolTipText = "Connect";
            this.btnRecipeLoadFromFile.UseVisualStyleBackColor = false;
            this.btnRecipeLoadFromFile.Click += new System.EventHandler(this.btnRecipeLoadFromFile_Click);
            // 
            // btnRecipeSaveToFile
            // 
            this.btnRecipeSaveToFile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.btnRecipeSaveToFile.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(82)))), ((int)(((byte)(110)))));
            this.btnRecipeSaveToFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRecipeSaveToFile.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRecipeSaveToFile.Gap = 3F;
            this.btnRecipeSaveToFile.Location = new System.Drawing.Point(18, 202);
            this.btnRecipeSaveToFile.Name = "btnRecipeSaveToFile";
            this.btnRecipeSaveToFile.Padding = new System.Windows.Forms.Padding(3);
            this.btnRecipeSaveToFile.Size = new System.Drawing.Size(104, 23);
            this.btnRecipeSaveToFile.TabIndex = 1;
            this.btnRecipeSaveToFile.Text = "Save To File";
            this.btnRecipeSaveToFile.ToolTipText = "Connect";
            this.btnRecipeSaveToFile.UseVisualStyleBackColor = false;
            this.btnRecipeSaveToFile.Click += new System.EventHandler(this.btnRecipeSaveToFile_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.btnDownload.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(82)))), ((int)(((byte)(110)))));
            this.btnDownload.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDownload.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDownload.Gap = 3F;
            this.btnDownload.Location = new System.Drawing.Point(139, 174);
            this.btnDownload.Name = "btnDownload";
        }
    }
}
