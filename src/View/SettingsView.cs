using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;

using CALLANOR.UiCtrl;

using Secs4Net;

namespace CALLANOR.View
{
    public partial class SettingsView : UserControl
    {
        #region InitializeComponent

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timerGuiUpdate = new System.Windows.Forms.Timer(components);
            timerLoopback = new System.Windows.Forms.Timer(components);
            this.hPanel1 = new CALLANOR.UiCtrl.HBoardPanel();
            this.toggleMode = new CALLANOR.UiCtrl.HToggleButton();
            this.hPanel2 = new CALLANOR.UiCtrl.HPanel();
            this.etDeviceID = new CALLANOR.UiCtrl.HEditor();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTemp = new CALLANOR.UiCtrl.HLabel();
            this.rdoVariables = new CALLANOR.UiCtrl.HRadio();
            this.rdoFunctions = new CALLANOR.UiCtrl.HRadio();
            this.rdoSettings = new CALLANOR.UiCtrl.HRadio();
            this.lblTime = new CALLANOR.UiCtrl.HLabel();
            this.lblRevision = new CALLANOR.UiCtrl.HLabel();
            this.lblHeader = new CALLANOR.UiCtrl.HLabel();
            this.hLabel19 = new CALLANOR.UiCtrl.HLabel();
            this.btnUpdate = new CALLANOR.UiCtrl.HImageButton();
            this.btnExplorer = new CALLANOR.UiCtrl.HImageButton();
            this.btnSaveToFile = new CALLANOR.UiCtrl.HImageButton();
            this.btnSaveToDefault = new CALLANOR.UiCtrl.HImageButton();
            this.btnLoadSettings = new CALLANOR.UiCtrl.HImageButton();
            this.btnHome = new CALLANOR.UiCtrl.HImageButton();
            this.btnExit = new CALLANOR.UiCtrl.HImageButton();
            this.hPanel6 = new CALLANOR.UiCtrl.HPanel();
            this.panelStatics = new CALLANOR.UiCtrl.HPanel();
            this.etSecsXmtTimeoutError = new CALLANOR.UiCtrl.HEditor();
            this.etSecsRcvTimeoutError = new CALLANOR.UiCtrl.HEditor();
            this.etSecsRcvCheckSumError = new CALLANOR.UiCtrl.HEditor();
            this.etSimpleRcvTotalError = new CALLANOR.UiCtrl.HEditor();
            this.etSecsXmtTotalError = new CALLANOR.UiCtrl.HEditor();
            this.etSecsRcvTotalError = new CALLANOR.UiCtrl.HEditor();
            this.etProgramDuringTime = new CALLANOR.UiCtrl.HEditor();
            this.hLabel48 = new CALLANOR.UiCtrl.HLabel();
            this.etSimpleXmtTime = new CALLANOR.UiCtrl.HEditor();
            this.etSimpleRcvTime = new CALLANOR.UiCtrl.HEditor();
            this.etSecsXmtTime = new CALLANOR.UiCtrl.HEditor();
            this.hLabel72 = new CALLANOR.UiCtrl.HLabel();
            this.etSecsRcvTime = new CALLANOR.UiCtrl.HEditor();
            this.hLabel69 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel59 = new CALLANOR.UiCtrl.HLabel();
            this.etSimpleXmtNum = new CALLANOR.UiCtrl.HEditor();
            this.hLabel52 = new CALLANOR.UiCtrl.HLabel();
            this.etSecsXmtNum = new CALLANOR.UiCtrl.HEditor();
            this.etMaxMemUsage = new CALLANOR.UiCtrl.HEditor();
            this.etCurrentCpuTemp = new CALLANOR.UiCtrl.HEditor();
            this.etMeanMemUsage = new CALLANOR.UiCtrl.HEditor();
            this.etSimpleRcvNum = new CALLANOR.UiCtrl.HEditor();
            this.etMeanCpuTemp = new CALLANOR.UiCtrl.HEditor();
            this.hLabel71 = new CALLANOR.UiCtrl.HLabel();
            this.etSecsRcvNum = new CALLANOR.UiCtrl.HEditor();
            this.hLabel55 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel68 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel54 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel70 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel67 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel53 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel51 = new CALLANOR.UiCtrl.HLabel();
            this.etMaxMemUsageTime = new CALLANOR.UiCtrl.HEditor();
            this.etCurrentCpuTempTime = new CALLANOR.UiCtrl.HEditor();
            this.hLabel63 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel66 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel58 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel61 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel57 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel65 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel56 = new CALLANOR.UiCtrl.HLabel();
            this.etProgramStartTime = new CALLANOR.UiCtrl.HEditor();
            this.hLabel64 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel62 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel50 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel60 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel49 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel47 = new CALLANOR.UiCtrl.HLabel();
            this.panelDeviceStatus = new CALLANOR.UiCtrl.HPanel();
            this.statusPanelRss02 = new CALLANOR.UiCtrl.HStatusPanel();
            this.statusPanelHsms = new CALLANOR.UiCtrl.HStatusPanel();
            this.statusPanelRss01 = new CALLANOR.UiCtrl.HStatusPanel();
            this.lblStatics = new CALLANOR.UiCtrl.HLabel();
            this.lblGeneralLog = new CALLANOR.UiCtrl.HLabel();
            this.chkHex = new CALLANOR.UiCtrl.HImageButton();
            this.btLastLog = new CALLANOR.UiCtrl.HImageButton();
            this.btFirstLog = new CALLANOR.UiCtrl.HImageButton();
            this.btTimer = new CALLANOR.UiCtrl.HImageButton();
            this.btClean = new CALLANOR.UiCtrl.HImageButton();
            this.logPanel = new CALLANOR.UiCtrl.HLogPanel();
            this.panelRss02 = new CALLANOR.UiCtrl.HPanel();
            this.cmbBaudSpeed02 = new CALLANOR.UiCtrl.HComboBox();
            this.cmbPort02 = new CALLANOR.UiCtrl.HComboBox();
            this.chkRss02OutLog = new CALLANOR.UiCtrl.HCheckBox();
            this.hLabel7 = new CALLANOR.UiCtrl.HLabel();
            this.chkRss02InLog = new CALLANOR.UiCtrl.HCheckBox();
            this.hLabel8 = new CALLANOR.UiCtrl.HLabel();
            this.chkRss02AutoRun = new CALLANOR.UiCtrl.HCheckBox();
            this.btnConnectRss02 = new CALLANOR.UiCtrl.HButton();
            this.panelHSMS = new CALLANOR.UiCtrl.HPanel();
            this.cmbNetworkAdapters = new CALLANOR.UiCtrl.HComboBox();
            this.chkHsmsOutLog = new CALLANOR.UiCtrl.HCheckBox();
            this.chkHsmsInLog = new CALLANOR.UiCtrl.HCheckBox();
            this.chkAutoHSMS = new CALLANOR.UiCtrl.HCheckBox();
            this.btnConnect = new CALLANOR.UiCtrl.HButton();
            this.lblGateway = new CALLANOR.UiCtrl.HLabel();
            this.lblSubnet = new CALLANOR.UiCtrl.HLabel();
            this.lblIPAddress = new CALLANOR.UiCtrl.HLabel();
            this.hLabel5 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel3 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel1 = new CALLANOR.UiCtrl.HLabel();
            this.panelRss01 = new CALLANOR.UiCtrl.HPanel();
            this.cmbBaudSpeed01 = new CALLANOR.UiCtrl.HComboBox();
            this.cmbPort01 = new CALLANOR.UiCtrl.HComboBox();
            this.chkRss01OutLog = new CALLANOR.UiCtrl.HCheckBox();
            this.chkRss01InLog = new CALLANOR.UiCtrl.HCheckBox();
            this.chkRss01AutoRun = new CALLANOR.UiCtrl.HCheckBox();
            this.btnConnectRss01 = new CALLANOR.UiCtrl.HButton();
            this.hLabel10 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel12 = new CALLANOR.UiCtrl.HLabel();
            this.panelVariables = new CALLANOR.UiCtrl.HPanel();
            this.panelErrorLog = new CALLANOR.UiCtrl.HPanel();
            this.btnClearLogFile = new CALLANOR.UiCtrl.HImageButton();
            this.btnOpenLogFile = new CALLANOR.UiCtrl.HImageButton();
            this.panelLogFile = new CALLANOR.UiCtrl.HLogPanel();
            this.panelSecsParams = new CALLANOR.UiCtrl.HPanel();
            this.etLiveSecsRetrys = new CALLANOR.UiCtrl.HEditor();
            this.etLiveTimer2Load = new CALLANOR.UiCtrl.HEditor();
            this.etXmtSystemBytes = new CALLANOR.UiCtrl.HEditor();
            this.etLastSentFunc = new CALLANOR.UiCtrl.HEditor();
            this.etLastSentStream = new CALLANOR.UiCtrl.HEditor();
            this.etXmtFail = new CALLANOR.UiCtrl.HEditor();
            this.etXmtPass = new CALLANOR.UiCtrl.HEditor();
            this.etXmt = new CALLANOR.UiCtrl.HEditor();
            this.etXmtCalcuated = new CALLANOR.UiCtrl.HEditor();
            this.hEditor10 = new CALLANOR.UiCtrl.HEditor();
            this.etSecs1Flag = new CALLANOR.UiCtrl.HEditor();
            this.etLiveTimer1Load = new CALLANOR.UiCtrl.HEditor();
            this.etRcvSystemBytes = new CALLANOR.UiCtrl.HEditor();
            this.etLastRcvFunc = new CALLANOR.UiCtrl.HEditor();
            this.etLastRcvStream = new CALLANOR.UiCtrl.HEditor();
            this.etXmtLength = new CALLANOR.UiCtrl.HEditor();
            this.etRcvLength = new CALLANOR.UiCtrl.HEditor();
            this.etRcvFail = new CALLANOR.UiCtrl.HEditor();
            this.etRcvPass = new CALLANOR.UiCtrl.HEditor();
            this.etRcv = new CALLANOR.UiCtrl.HEditor();
            this.etRcvCalcuated = new CALLANOR.UiCtrl.HEditor();
            this.hEditor9 = new CALLANOR.UiCtrl.HEditor();
            this.hLabel35 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel45 = new CALLANOR.UiCtrl.HLabel();
            this.etSecsRetrysReloadValue = new CALLANOR.UiCtrl.HEditor();
            this.hLabel44 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel43 = new CALLANOR.UiCtrl.HLabel();
            this.etTimer2ReLoadValue = new CALLANOR.UiCtrl.HEditor();
            this.hLabel42 = new CALLANOR.UiCtrl.HLabel();
            this.etTimer1ReLoadValue = new CALLANOR.UiCtrl.HEditor();
            this.hLabel41 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel34 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel40 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel33 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel39 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel36 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel37 = new CALLANOR.UiCtrl.HLabel();
            this.panelDesiredVars = new CALLANOR.UiCtrl.HPanel();
            this.etDownloadMaxTemp = new CALLANOR.UiCtrl.HEditor();
            this.etDownloadMinTemp = new CALLANOR.UiCtrl.HEditor();
            this.etMaxTemp = new CALLANOR.UiCtrl.HEditor();
            this.etDownloadTemp = new CALLANOR.UiCtrl.HEditor();
            this.etMinTemp = new CALLANOR.UiCtrl.HEditor();
            this.etDownloadPowerPercent = new CALLANOR.UiCtrl.HEditor();
            this.etDesiredTemp = new CALLANOR.UiCtrl.HEditor();
            this.etDownloadProcessTime = new CALLANOR.UiCtrl.HEditor();
            this.etDesiredPowerPercent = new CALLANOR.UiCtrl.HEditor();
            this.etProcessTime = new CALLANOR.UiCtrl.HEditor();
            this.btnUpload = new CALLANOR.UiCtrl.HButton();
            this.btnRecipeLoadFromFile = new CALLANOR.UiCtrl.HButton();
            this.btnRecipeSaveToFile = new CALLANOR.UiCtrl.HButton();
            this.btnDownload = new CALLANOR.UiCtrl.HButton();
            this.hLabel20 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel27 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel28 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel29 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel75 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel30 = new CALLANOR.UiCtrl.HLabel();
            this.panelFrequency = new CALLANOR.UiCtrl.HPanel();
            this.etFrequency8 = new CALLANOR.UiCtrl.HEditor();
            this.etFrequency7 = new CALLANOR.UiCtrl.HEditor();
            this.etFrequency6 = new CALLANOR.UiCtrl.HEditor();
            this.etFrequency5 = new CALLANOR.UiCtrl.HEditor();
            this.etFrequency4 = new CALLANOR.UiCtrl.HEditor();
            this.etFrequency3 = new CALLANOR.UiCtrl.HEditor();
            this.hLabel32 = new CALLANOR.UiCtrl.HLabel();
            this.etFrequency2 = new CALLANOR.UiCtrl.HEditor();
            this.hLabel31 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel26 = new CALLANOR.UiCtrl.HLabel();
            this.etFrequency1 = new CALLANOR.UiCtrl.HEditor();
            this.hLabel24 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel22 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel21 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel23 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel25 = new CALLANOR.UiCtrl.HLabel();
            this.panelLiveData = new CALLANOR.UiCtrl.HPanel();
            this.etFullPowerWatts = new CALLANOR.UiCtrl.HEditor();
            this.hLabel74 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel73 = new CALLANOR.UiCtrl.HLabel();
            this.etVarStatus = new CALLANOR.UiCtrl.HEditor();
            this.etVarTC2 = new CALLANOR.UiCtrl.HEditor();
            this.etVarTC1 = new CALLANOR.UiCtrl.HEditor();
            this.etVarBathTemp = new CALLANOR.UiCtrl.HEditor();
            this.etVarPower2 = new CALLANOR.UiCtrl.HEditor();
            this.etVarPower1 = new CALLANOR.UiCtrl.HEditor();
            this.etVarFrequency2 = new CALLANOR.UiCtrl.HEditor();
            this.etVarTC6 = new CALLANOR.UiCtrl.HEditor();
            this.etVarFrequency1 = new CALLANOR.UiCtrl.HEditor();
            this.etVarChannelNumber = new CALLANOR.UiCtrl.HEditor();
            this.etVarAmpUnit = new CALLANOR.UiCtrl.HEditor();
            this.hLabel13 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel18 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel17 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel16 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel15 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel14 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel11 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel6 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel4 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel9 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel2 = new CALLANOR.UiCtrl.HLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnGoforwardVariable = new CALLANOR.UiCtrl.HImageButton();
            this.btnGobackVariable = new CALLANOR.UiCtrl.HImageButton();
            this.lblVariableHeader = new CALLANOR.UiCtrl.HLabel();
            this.panelFunctions = new CALLANOR.UiCtrl.HPanel();
            this.panelSimpleFunctions = new CALLANOR.UiCtrl.HPanel();
            this.btnIdentifyGenerator = new CALLANOR.UiCtrl.HButton();
            this.btnCancelProcess = new CALLANOR.UiCtrl.HButton();
            this.btnStopProcess = new CALLANOR.UiCtrl.HButton();
            this.btnStartProcess = new CALLANOR.UiCtrl.HButton();
            this.btnWriteRecipes = new CALLANOR.UiCtrl.HButton();
            this.btnReadRecipes = new CALLANOR.UiCtrl.HButton();
            this.btnQuery = new CALLANOR.UiCtrl.HButton();
            this.btnStopLogging = new CALLANOR.UiCtrl.HButton();
            this.btnStartLogging = new CALLANOR.UiCtrl.HButton();
            this.btnSendPing = new CALLANOR.UiCtrl.HButton();
            this.rdoFuncSimple = new CALLANOR.UiCtrl.HRadio();
            this.rdoFuncHsms = new CALLANOR.UiCtrl.HRadio();
            this.rdoFuncSecsSerial = new CALLANOR.UiCtrl.HRadio();
            this.panelSecsFunctions = new CALLANOR.UiCtrl.HPanel();
            this.panelManualFilter = new CALLANOR.UiCtrl.HPanel();
            this.chkFilterS9F = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F6 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F4 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F2 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS2F22 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS2F20 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS1F6 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS1F2 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F5 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F3 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS7F1 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS2F21 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS2F19 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS1F5 = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterAll = new CALLANOR.UiCtrl.HCheckBox();
            this.chkFilterS1F1 = new CALLANOR.UiCtrl.HCheckBox();
            this.hLabel46 = new CALLANOR.UiCtrl.HLabel();
            this.hLabel38 = new CALLANOR.UiCtrl.HLabel();
            this.panelManualSend = new CALLANOR.UiCtrl.HPanel();
            this.lblLoopbackMark = new System.Windows.Forms.Label();
            this.btnS6F66 = new CALLANOR.UiCtrl.HButton();
            this.chkLoopback = new CALLANOR.UiCtrl.HCheckBox();
            this.cmbTimeInterval = new CALLANOR.UiCtrl.HComboBox();
            this.btnS7F5 = new CALLANOR.UiCtrl.HButton();
            this.btnS7F3 = new CALLANOR.UiCtrl.HButton();
            this.btnS7F1 = new CALLANOR.UiCtrl.HButton();
            this.btnS2F21Off = new CALLANOR.UiCtrl.HButton();
            this.btnS2F21On = new CALLANOR.UiCtrl.HButton();
            this.btnS2F19 = new CALLANOR.UiCtrl.HButton();
            this.btnS1F5 = new CALLANOR.UiCtrl.HButton();
            this.btnS1F1 = new CALLANOR.UiCtrl.HButton();
            this.rdoManualFilter = new CALLANOR.UiCtrl.HRadio();
            this.rdoManualSend = new CALLANOR.UiCtrl.HRadio();
            this.hPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.hPanel6.SuspendLayout();
            this.panelStatics.SuspendLayout();
            this.panelDeviceStatus.SuspendLayout();
            this.panelRss02.SuspendLayout();
            this.panelHSMS.SuspendLayout();
            this.panelRss01.SuspendLayout();
            this.panelVariables.SuspendLayout();
            this.panelErrorLog.SuspendLayout();
            this.panelSecsParams.SuspendLayout();
            this.panelDesiredVars.SuspendLayout();
            this.panelFrequency.SuspendLayout();
            this.panelLiveData.SuspendLayout();
            this.panelFunctions.SuspendLayout();
            this.panelSimpleFunctions.SuspendLayout();
            this.panelSecsFunctions.SuspendLayout();
            this.panelManualFilter.SuspendLayout();
            this.panelManualSend.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerGuiUpdate
            // 
            timerGuiUpdate.Enabled = true;
            timerGuiUpdate.Interval = 500;
            timerGuiUpdate.Tick += new System.EventHandler(this.timerGuiUpdate_Tick);
            // 
            // timerLoopback
            // 
            timerLoopback.Enabled = true;
            timerLoopback.Interval = 1000;
            timerLoopback.Tick += new System.EventHandler(this.timerLoopback_Tick);
            // 
            // hPanel1
            // 
            this.hPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(22)))), ((int)(((byte)(34)))));
            this.hPanel1.BoardWidth = 2;
            this.hPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(87)))), ((int)(((byte)(103)))));
            this.hPanel1.Controls.Add(this.toggleMode);
            this.hPanel1.Controls.Add(this.hPanel2);
            this.hPanel1.Controls.Add(this.etDeviceID);
            this.hPanel1.Controls.Add(this.pictureBox1);
            this.hPanel1.Controls.Add(this.lblTemp);
            this.hPanel1.Controls.Add(this.rdoVariables);
            this.hPanel1.Controls.Add(this.rdoFunctions);
            this.hPanel1.Controls.Add(this.rdoSettings);
            this.hPanel1.Controls.Add(this.lblTime);
            this.hPanel1.Controls.Add(this.lblRevision);
            this.hPanel1.Controls.Add(this.lblHeader);
            this.hPanel1.Controls.Add(this.hLabel19);
            this.hPanel1.Controls.Add(this.btnUpdate);
            this.hPanel1.Controls.Add(this.btnExplorer);
            this.hPanel1.Controls.Add(this.btnSaveToFile);
            this.hPanel1.Controls.Add(this.btnSaveToDefault);
            this.hPanel1.Controls.Add(this.btnLoadSettings);
            this.hPanel1.Controls.Add(this.btnHome);
            this.hPanel1.Controls.Add(this.btnExit);
            this.hPanel1.Controls.Add(this.hPanel6);
            this.hPanel1.Controls.Add(this.panelRss02);
            this.hPanel1.Controls.Add(this.panelHSMS);
            this.hPanel1.Controls.Add(this.panelRss01);
            this.hPanel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.hPanel1.Font = new System.Drawing.Font("Arial", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hPanel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(15)))), ((int)(((byte)(188)))), ((int)(((byte)(242)))));
            this.hPanel1.Gap = 10F;
            this.hPanel1.HeaderText = "";
            this.hPanel1.Location = new System.Drawing.Point(0, 0);
            this.hPanel1.Name = "hPanel1";
            this.hPanel1.Size = new System.Drawing.Size(800, 480);
            this.hPanel1.TabIndex = 0;
            // 
            // toggleMode
            // 
            this.toggleMode.BorderColor = System.Drawing.Color.Empty;
            this.toggleMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toggleMode.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toggleMode.Gap = 3F;
            this.toggleMode.Labels = new string[] {
        "Meg Mode",
        "SRD Mode"};
            this.toggleMode.Location = new System.Drawing.Point(175, 71);
            this.toggleMode.Name = "toggleMode";
            this.toggleMode.Size = new System.Drawing.Size(104, 22);
            this.toggleMode.Status = 0;
            this.toggleMode.StatusNum = 2;
            this.toggleMode.TabIndex = 13;
            this.toggleMode.ToggleBackColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))), ((int)(((byte)(8))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(103)))), ((int)(((byte)(126)))), ((int)(((byte)(8))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(126)))), ((int)(((byte)(44)))), ((int)(((byte)(8)))))};
            this.toggleMode.ToggleBorderColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(83)))), ((int)(((byte)(188)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(188)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(68)))), ((int)(((byte)(0)))))};
            this.toggleMode.ToggleTextColor = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(188)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(188)))), ((int)(((byte)(0))))),
        System.Drawing.Color.FromArgb(((int)(((byte)(188)))), ((int)(((byte)(68)))), ((int)(((byte)(0)))))};
            this.toggleMode.ToolTipText = "Mode";
            this.toggleMode.UseCompatibleTextRendering = true;
            this.toggleMode.UseVisualStyleBackColor = true;
            this.toggleMode.OnChangeCheckStatus += new CALLANOR.UiCtrl.HToggleButton.SimpleEvent(this.toggleMode_OnChangeCheckStatus);
            // 
            // hPanel2
            // 
            this.hPanel2.AutoScrollbar = false;
            this.hPanel2.BoardWidth = 0;
            this.hPanel2.BorderColor = System.Drawing.Color.Empty;
            this.hPanel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.hPanel2.Gap = 0F;
            this.hPanel2.HeaderText = null;
            this.hPanel2.Location = new System.Drawing.Point(796, 478);
            this.hPanel2.Name = "hPanel2";
            this.hPanel2.Size = new System.Drawing.Size(246, 272);
            this.hPanel2.TabIndex = 4;
            // 
            // etDeviceID
            // 
            this.etDeviceID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(49)))), ((int)(((byte)(61)))));
            this.etDeviceID.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(64)))), ((int)(((byte)(101)))));
            this.etDeviceID.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etDeviceID.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etDeviceID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(162)))), ((int)(((byte)(241)))));
            this.etDeviceID.Gap = 3F;
            this.etDeviceID.Location = new System.Drawing.Point(90, 70);
            this.etDeviceID.MaxLength = 4;
            this.etDeviceID.MaxValue = 100000;
            this.etDeviceID.MinValue = -100000;
            this.etDeviceID.Name = "etDeviceID";
            this.etDeviceID.NumberOnly = false;
            this.etDeviceID.Padding = new System.Windows.Forms.Padding(2, 2, 6, 2);
            this.etDeviceID.ReadOnly = false;
            this.etDeviceID.Size = new System.Drawing.Size(75, 22);
            this.etDeviceID.TabIndex = 12;
            this.etDeviceID.Text = "0";
            this.etDeviceID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.etDeviceID.TextChanged += new System.EventHandler(this.etSecs1Data_TextChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = Properties.Resources.pct;
            this.pictureBox1.Image = Properties.Resources.pct;
            this.pictureBox1.Location = new System.Drawing.Point(7, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 23);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // lblTemp
            // 
            this.lblTemp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTemp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTemp.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemp.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblTemp.Location = new System.Drawing.Point(306, 44);
            this.lblTemp.Name = "lblTemp";
            this.lblTemp.Size = new System.Drawing.Size(143, 17);
            this.lblTemp.TabIndex = 10;
            this.lblTemp.Text = "88\'C";
            this.lblTemp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTemp.Click += new System.EventHandler(this.lblTemp_Click);
            // 
            // rdoVariables
            // 
            this.rdoVariables.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoVariables.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(103)))), ((int)(((byte)(137)))));
            this.rdoVariables.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rdoVariables.Checked = false;
            this.rdoVariables.CheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(46)))), ((int)(((byte)(61)))));
            this.rdoVariables.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoVariables.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoVariables.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoVariables.Gap = 0F;
            this.rdoVariables.Location = new System.Drawing.Point(185, 40);
            this.rdoVariables.Name = "rdoVariables";
            this.rdoVariables.Size = new System.Drawing.Size(95, 26);
            this.rdoVariables.TabIndex = 3;
            this.rdoVariables.Text = "Variables";
            this.rdoVariables.ToolTipText = null;
            this.rdoVariables.UnCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoVariables.UnCheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoVariables.UseVisualStyleBackColor = true;
            this.rdoVariables.OnChangeCheckStatus += new CALLANOR.UiCtrl.HRadio.SimpleEvent(this.rdoMainTab_OnChangeCheckStatus);
            // 
            // rdoFunctions
            // 
            this.rdoFunctions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoFunctions.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(103)))), ((int)(((byte)(137)))));
            this.rdoFunctions.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rdoFunctions.Checked = false;
            this.rdoFunctions.CheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(46)))), ((int)(((byte)(61)))));
            this.rdoFunctions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoFunctions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoFunctions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoFunctions.Gap = 0F;
            this.rdoFunctions.Location = new System.Drawing.Point(90, 40);
            this.rdoFunctions.Name = "rdoFunctions";
            this.rdoFunctions.Size = new System.Drawing.Size(95, 26);
            this.rdoFunctions.TabIndex = 3;
            this.rdoFunctions.Text = "Functions";
            this.rdoFunctions.ToolTipText = null;
            this.rdoFunctions.UnCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoFunctions.UnCheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoFunctions.UseVisualStyleBackColor = true;
            this.rdoFunctions.OnChangeCheckStatus += new CALLANOR.UiCtrl.HRadio.SimpleEvent(this.rdoMainTab_OnChangeCheckStatus);
            // 
            // rdoSettings
            // 
            this.rdoSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoSettings.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(103)))), ((int)(((byte)(137)))));
            this.rdoSettings.CheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(209)))), ((int)(((byte)(255)))));
            this.rdoSettings.Checked = true;
            this.rdoSettings.CheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(2)))), ((int)(((byte)(46)))), ((int)(((byte)(61)))));
            this.rdoSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rdoSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoSettings.Gap = 0F;
            this.rdoSettings.Location = new System.Drawing.Point(11, 40);
            this.rdoSettings.Name = "rdoSettings";
            this.rdoSettings.Size = new System.Drawing.Size(79, 26);
            this.rdoSettings.TabIndex = 3;
            this.rdoSettings.Text = "Connection";
            this.rdoSettings.ToolTipText = null;
            this.rdoSettings.UnCheckColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(38)))), ((int)(((byte)(52)))));
            this.rdoSettings.UnCheckTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.rdoSettings.UseVisualStyleBackColor = true;
            this.rdoSettings.OnChangeCheckStatus += new CALLANOR.UiCtrl.HRadio.SimpleEvent(this.rdoMainTab_OnChangeCheckStatus);
            // 
            // lblTime
            // 
            this.lblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTime.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime.ForeColor = System.Drawing.Color.Yellow;
            this.lblTime.Location = new System.Drawing.Point(632, 6);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(165, 17);
            this.lblTime.TabIndex = 9;
            this.lblTime.Text = "2022-02-24 00:00:00";
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRevision
            // 
            this.lblRevision.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRevision.ForeColor = System.Drawing.Color.LimeGreen;
            this.lblRevision.Location = new System.Drawing.Point(541, 7);
            this.lblRevision.Name = "lblRevision";
            this.lblRevision.Size = new System.Drawing.Size(85, 17);
            this.lblRevision.TabIndex = 8;
            this.lblRevision.Text = "1.000";
            this.lblRevision.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.lblHeader.Location = new System.Drawing.Point(47, 7);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(495, 19);
            this.lblHeader.TabIndex = 7;
            this.lblHeader.Text = "MEGASONIC HYPERCLEAN TEST AND EVALUATION SYSTEM";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hLabel19
            // 
            this.hLabel19.AutoSize = true;
            this.hLabel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(22)))), ((int)(((byte)(34)))));
            this.hLabel19.Cursor = System.Windows.Forms.Cursors.Default;
            this.hLabel19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.hLabel19.Location = new System.Drawing.Point(22, 73);
            this.hLabel19.Name = "hLabel19";
            this.hLabel19.Size = new System.Drawing.Size(62, 15);
            this.hLabel19.TabIndex = 0;
            this.hLabel19.Text = "Device ID:";
            // 
            // btnUpdate
            // 
            this.btnUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUpdate.Image = Properties.Resources.update_25x25;
            this.btnUpdate.Location = new System.Drawing.Point(721, 42);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(25, 25);
            this.btnUpdate.TabIndex = 1;
            this.btnUpdate.ToolTipText = "Update version";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnExplorer
            // 
            this.btnExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExplorer.Image = Properties.Resources.explorer_25x25;
            this.btnExplorer.Location = new System.Drawing.Point(688, 42);
            this.btnExplorer.Margin = new System.Windows.Forms.Padding(0);
            this.btnExplorer.Name = "btnExplorer";
            this.btnExplorer.Size = new System.Drawing.Size(25, 25);
            this.btnExplorer.TabIndex = 1;
            this.btnExplorer.ToolTipText = "Save as settings";
            this.btnExplorer.UseVisualStyleBackColor = true;
            this.btnExplorer.Click += new System.EventHandler(this.btnExplorer_Click);
            // 
            // btnSaveToFile
            // 
            this.btnSaveToFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveToFile.Image = Properties.Resources.saveas_25x25;
            this.btnSaveToFile.Location = new System.Drawing.Point(658, 42);
            this.btnSaveToFile.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveToFile.Name = "btnSaveToFile";
            this.btnSaveToFile.Size = new System.Drawing.Size(25, 25);
            this.btnSaveToFile.TabIndex = 1;
            this.btnSaveToFile.ToolTipText = "Save as settings";
            this.btnSaveToFile.UseVisualStyleBackColor = true;
            this.btnSaveToFile.Click += new System.EventHandler(this.btnSaveToFile_Click);
            // 
            // btnSaveToDefault
            // 
            this.btnSaveToDefault.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSaveToDefault.Image = Properties.Resources.save_25x25;
            this.btnSaveToDefault.Location = new System.Drawing.Point(625, 42);
            this.btnSaveToDefault.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveToDefault.Name = "btnSaveToDefault";
            this.btnSaveToDefault.Size = new System.Drawing.Size(25, 25);
            this.btnSaveToDefault.TabIndex = 1;
            this.btnSaveToDefault.ToolTipText = "Save default settings";
            this.btnSaveToDefault.UseVisualStyleBackColor = true;
            this.btnSaveToDefault.Click += new System.EventHandler(this.btnSaveToDefault_Click);
            // 
            // btnLoadSettings
            // 
            this.btnLoadSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLoadSettings.Image = Properties.Resources.open_25x25;
            this.btnLoadSettings.Location = new System.Drawing.Point(592, 42);
            this.btnLoadSettings.Margin = new System.Windows.Forms.Padding(0);
            this.btnLoadSettings.Name = "btnLoadSettings";
            this.btnLoadSettings.Size = new System.Drawing.Size(25, 25);
            this.btnLoadSettings.TabIndex = 1;
            this.btnLoadSettings.ToolTipText = "Open Settings file";
            this.btnLoadSettings.UseVisualStyleBackColor = true;
            this.btnLoadSettings.Click += new System.EventHandler(this.btnLoadSettings_Click);
            // 
            // btnHome
            // 
            this.btnHome.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnHome.Image = Properties.Resources.home_25x25;
            this.btnHome.Location = new System.Drawing.Point(559, 42);
            this.btnHome.Margin = new System.Windows.Forms.Padding(0);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(25, 25);
            this.btnHome.TabIndex = 1;
            this.btnHome.ToolTipText = "Go Home";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnExit
            // 
            this.btnExit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExit.Image = Properties.Resources.exit_25x25;
            this.btnExit.Location = new System.Drawing.Point(754, 42);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(25, 25);
            this.btnExit.TabIndex = 1;
            this.btnExit.ToolTipText = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // hPanel6
            // 
            this.hPanel6.AutoScrollbar = false;
            this.hPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(22)))), ((int)(((byte)(34)))));
            this.hPanel6.BoardWidth = 2;
            this.hPanel6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(87)))), ((int)(((byte)(103)))));
            this.hPanel6.Controls.Add(this.panelStatics);
            this.hPanel6.Controls.Add(this.panelDeviceStatus);
            this.hPanel6.Controls.Add(this.lblStatics);
            this.hPanel6.Controls.Add(this.lblGeneralLog);
            this.hPanel6.Controls.Add(this.chkHex);
            this.hPanel6.Controls.Add(this.btLastLog);
            this.hPanel6.Controls.Add(this.btFirstLog);
            this.hPanel6.Controls.Add(this.btTimer);
            this.hPanel6.Controls.Add(this.btClean);
            this.hPanel6.Controls.Add(this.logPanel);
            this.hPanel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.hPanel6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hPanel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(132)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            this.hPanel6.Gap = 5F;
            this.hPanel6.HeaderText = "MESSAGE LOGS";
            this.hPanel6.Location = new System.Drawing.Point(287, 73);
            this.hPanel6.Name = "hPanel6";
            this.hPanel6.Size = new System.Drawing.Size(494, 389);
            this.hPanel6.TabIndex = 0;
            // 
            // panelStatics
            // 
            this.panelStatics.AutoScrollbar = false;
            this.panelStatics.BoardWidth = 0;
            this.panelStatics.BorderColor = System.Drawing.Color.Empty;
            this.panelStatics.Controls.Add(this.etSecsXmtTimeoutError);
            this.panelStatics.Controls.Add(this.etSecsRcvTimeoutError);
            this.panelStatics.Controls.Add(this.etSecsRcvCheckSumError);
            this.panelStatics.Controls.Add(this.etSimpleRcvTotalError);
            this.panelStatics.Controls.Add(this.etSecsXmtTotalError);
            this.panelStatics.Controls.Add(this.etSecsRcvTotalError);
            this.panelStatics.Controls.Add(this.etProgramDuringTime);
            this.panelStatics.Controls.Add(this.hLabel48);
            this.panelStatics.Controls.Add(this.etSimpleXmtTime);
            this.panelStatics.Controls.Add(this.etSimpleRcvTime);
            this.panelStatics.Controls.Add(this.etSecsXmtTime);
            this.panelStatics.Controls.Add(this.hLabel72);
            this.panelStatics.Controls.Add(this.etSecsRcvTime);
            this.panelStatics.Controls.Add(this.hLabel69);
            this.panelStatics.Controls.Add(this.hLabel59);
            this.panelStatics.Controls.Add(this.etSimpleXmtNum);
            this.panelStatics.Controls.Add(this.hLabel52);
            this.panelStatics.Controls.Add(this.etSecsXmtNum);
            this.panelStatics.Controls.Add(this.etMaxMemUsage);
            this.panelStatics.Controls.Add(this.etCurrentCpuTemp);
            this.panelStatics.Controls.Add(this.etMeanMemUsage);
            this.panelStatics.Controls.Add(this.etSimpleRcvNum);
            this.panelStatics.Controls.Add(this.etMeanCpuTemp);
            this.panelStatics.Controls.Add(this.hLabel71);
            this.panelStatics.Controls.Add(this.etSecsRcvNum);
            this.panelStatics.Controls.Add(this.hLabel55);
            this.panelStatics.Controls.Add(this.hLabel68);
            this.panelStatics.Controls.Add(this.hLabel54);
            this.panelStatics.Controls.Add(this.hLabel70);
            this.panelStatics.Controls.Add(this.hLabel67);
            this.panelStatics.Controls.Add(this.hLabel53);
            this.panelStatics.Controls.Add(this.hLabel51);
            this.panelStatics.Controls.Add(this.etMaxMemUsageTime);
            this.panelStatics.Controls.Add(this.etCurrentCpuTempTime);
            this.panelStatics.Controls.Add(this.hLabel63);
            this.panelStatics.Controls.Add(this.hLabel66);
            this.panelStatics.Controls.Add(this.hLabel58);
            this.panelStatics.Controls.Add(this.hLabel61);
            this.panelStatics.Controls.Add(this.hLabel57);
            this.panelStatics.Controls.Add(this.hLabel65);
            this.panelStatics.Controls.Add(this.hLabel56);
            this.panelStatics.Controls.Add(this.etProgramStartTime);
            this.panelStatics.Controls.Add(this.hLabel64);
            this.panelStatics.Controls.Add(this.hLabel62);
            this.panelStatics.Controls.Add(this.hLabel50);
            this.panelStatics.Controls.Add(this.hLabel60);
            this.panelStatics.Controls.Add(this.hLabel49);
            this.panelStatics.Controls.Add(this.hLabel47);
            this.panelStatics.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelStatics.Gap = 0F;
            this.panelStatics.HeaderText = null;
            this.panelStatics.Location = new System.Drawing.Point(28, 41);
            this.panelStatics.Name = "panelStatics";
            this.panelStatics.Size = new System.Drawing.Size(482, 340);
            this.panelStatics.TabIndex = 0;
            // 
            // etSecsXmtTimeoutError
            // 
            this.etSecsXmtTimeoutError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSecsXmtTimeoutError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSecsXmtTimeoutError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsXmtTimeoutError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsXmtTimeoutError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSecsXmtTimeoutError.Gap = 3F;
            this.etSecsXmtTimeoutError.Location = new System.Drawing.Point(412, 231);
            this.etSecsXmtTimeoutError.MaxLength = 4;
            this.etSecsXmtTimeoutError.MaxValue = 100000;
            this.etSecsXmtTimeoutError.MinValue = -100000;
            this.etSecsXmtTimeoutError.Name = "etSecsXmtTimeoutError";
            this.etSecsXmtTimeoutError.NumberOnly = false;
            this.etSecsXmtTimeoutError.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsXmtTimeoutError.ReadOnly = true;
            this.etSecsXmtTimeoutError.Size = new System.Drawing.Size(66, 22);
            this.etSecsXmtTimeoutError.TabIndex = 4;
            this.etSecsXmtTimeoutError.Text = "---";
            this.etSecsXmtTimeoutError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsRcvTimeoutError
            // 
            this.etSecsRcvTimeoutError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSecsRcvTimeoutError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSecsRcvTimeoutError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsRcvTimeoutError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsRcvTimeoutError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSecsRcvTimeoutError.Gap = 3F;
            this.etSecsRcvTimeoutError.Location = new System.Drawing.Point(410, 178);
            this.etSecsRcvTimeoutError.MaxLength = 4;
            this.etSecsRcvTimeoutError.MaxValue = 100000;
            this.etSecsRcvTimeoutError.MinValue = -100000;
            this.etSecsRcvTimeoutError.Name = "etSecsRcvTimeoutError";
            this.etSecsRcvTimeoutError.NumberOnly = false;
            this.etSecsRcvTimeoutError.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsRcvTimeoutError.ReadOnly = true;
            this.etSecsRcvTimeoutError.Size = new System.Drawing.Size(66, 22);
            this.etSecsRcvTimeoutError.TabIndex = 4;
            this.etSecsRcvTimeoutError.Text = "---";
            this.etSecsRcvTimeoutError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsRcvCheckSumError
            // 
            this.etSecsRcvCheckSumError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSecsRcvCheckSumError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSecsRcvCheckSumError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsRcvCheckSumError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsRcvCheckSumError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSecsRcvCheckSumError.Gap = 3F;
            this.etSecsRcvCheckSumError.Location = new System.Drawing.Point(327, 178);
            this.etSecsRcvCheckSumError.MaxLength = 4;
            this.etSecsRcvCheckSumError.MaxValue = 100000;
            this.etSecsRcvCheckSumError.MinValue = -100000;
            this.etSecsRcvCheckSumError.Name = "etSecsRcvCheckSumError";
            this.etSecsRcvCheckSumError.NumberOnly = false;
            this.etSecsRcvCheckSumError.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsRcvCheckSumError.ReadOnly = true;
            this.etSecsRcvCheckSumError.Size = new System.Drawing.Size(66, 22);
            this.etSecsRcvCheckSumError.TabIndex = 4;
            this.etSecsRcvCheckSumError.Text = "---";
            this.etSecsRcvCheckSumError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSimpleRcvTotalError
            // 
            this.etSimpleRcvTotalError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSimpleRcvTotalError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSimpleRcvTotalError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSimpleRcvTotalError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSimpleRcvTotalError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSimpleRcvTotalError.Gap = 3F;
            this.etSimpleRcvTotalError.Location = new System.Drawing.Point(218, 312);
            this.etSimpleRcvTotalError.MaxLength = 4;
            this.etSimpleRcvTotalError.MaxValue = 100000;
            this.etSimpleRcvTotalError.MinValue = -100000;
            this.etSimpleRcvTotalError.Name = "etSimpleRcvTotalError";
            this.etSimpleRcvTotalError.NumberOnly = false;
            this.etSimpleRcvTotalError.Padding = new System.Windows.Forms.Padding(2);
            this.etSimpleRcvTotalError.ReadOnly = true;
            this.etSimpleRcvTotalError.Size = new System.Drawing.Size(63, 22);
            this.etSimpleRcvTotalError.TabIndex = 4;
            this.etSimpleRcvTotalError.Text = "---";
            this.etSimpleRcvTotalError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsXmtTotalError
            // 
            this.etSecsXmtTotalError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSecsXmtTotalError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSecsXmtTotalError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsXmtTotalError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsXmtTotalError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSecsXmtTotalError.Gap = 3F;
            this.etSecsXmtTotalError.Location = new System.Drawing.Point(240, 230);
            this.etSecsXmtTotalError.MaxLength = 4;
            this.etSecsXmtTotalError.MaxValue = 100000;
            this.etSecsXmtTotalError.MinValue = -100000;
            this.etSecsXmtTotalError.Name = "etSecsXmtTotalError";
            this.etSecsXmtTotalError.NumberOnly = false;
            this.etSecsXmtTotalError.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsXmtTotalError.ReadOnly = true;
            this.etSecsXmtTotalError.Size = new System.Drawing.Size(66, 22);
            this.etSecsXmtTotalError.TabIndex = 4;
            this.etSecsXmtTotalError.Text = "---";
            this.etSecsXmtTotalError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsRcvTotalError
            // 
            this.etSecsRcvTotalError.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(13)))), ((int)(((byte)(13)))));
            this.etSecsRcvTotalError.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(13)))), ((int)(((byte)(11)))));
            this.etSecsRcvTotalError.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsRcvTotalError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsRcvTotalError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(33)))), ((int)(((byte)(20)))));
            this.etSecsRcvTotalError.Gap = 3F;
            this.etSecsRcvTotalError.Location = new System.Drawing.Point(238, 178);
            this.etSecsRcvTotalError.MaxLength = 4;
            this.etSecsRcvTotalError.MaxValue = 100000;
            this.etSecsRcvTotalError.MinValue = -100000;
            this.etSecsRcvTotalError.Name = "etSecsRcvTotalError";
            this.etSecsRcvTotalError.NumberOnly = false;
            this.etSecsRcvTotalError.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsRcvTotalError.ReadOnly = true;
            this.etSecsRcvTotalError.Size = new System.Drawing.Size(66, 22);
            this.etSecsRcvTotalError.TabIndex = 4;
            this.etSecsRcvTotalError.Text = "---";
            this.etSecsRcvTotalError.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etProgramDuringTime
            // 
            this.etProgramDuringTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etProgramDuringTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etProgramDuringTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etProgramDuringTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etProgramDuringTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etProgramDuringTime.Gap = 3F;
            this.etProgramDuringTime.Location = new System.Drawing.Point(336, 20);
            this.etProgramDuringTime.MaxLength = 4;
            this.etProgramDuringTime.MaxValue = 100000;
            this.etProgramDuringTime.MinValue = -100000;
            this.etProgramDuringTime.Name = "etProgramDuringTime";
            this.etProgramDuringTime.NumberOnly = false;
            this.etProgramDuringTime.Padding = new System.Windows.Forms.Padding(2);
            this.etProgramDuringTime.ReadOnly = true;
            this.etProgramDuringTime.Size = new System.Drawing.Size(138, 22);
            this.etProgramDuringTime.TabIndex = 3;
            this.etProgramDuringTime.Text = "---";
            this.etProgramDuringTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel48
            // 
            this.hLabel48.AutoSize = true;
            this.hLabel48.Location = new System.Drawing.Point(244, 23);
            this.hLabel48.Name = "hLabel48";
            this.hLabel48.Size = new System.Drawing.Size(90, 16);
            this.hLabel48.TabIndex = 0;
            this.hLabel48.Text = "During Time:";
            // 
            // etSimpleXmtTime
            // 
            this.etSimpleXmtTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSimpleXmtTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSimpleXmtTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSimpleXmtTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSimpleXmtTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSimpleXmtTime.Gap = 3F;
            this.etSimpleXmtTime.Location = new System.Drawing.Point(343, 309);
            this.etSimpleXmtTime.MaxLength = 4;
            this.etSimpleXmtTime.MaxValue = 100000;
            this.etSimpleXmtTime.MinValue = -100000;
            this.etSimpleXmtTime.Name = "etSimpleXmtTime";
            this.etSimpleXmtTime.NumberOnly = false;
            this.etSimpleXmtTime.Padding = new System.Windows.Forms.Padding(2);
            this.etSimpleXmtTime.ReadOnly = true;
            this.etSimpleXmtTime.Size = new System.Drawing.Size(133, 22);
            this.etSimpleXmtTime.TabIndex = 3;
            this.etSimpleXmtTime.Text = "---";
            this.etSimpleXmtTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSimpleRcvTime
            // 
            this.etSimpleRcvTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSimpleRcvTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSimpleRcvTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSimpleRcvTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSimpleRcvTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSimpleRcvTime.Gap = 3F;
            this.etSimpleRcvTime.Location = new System.Drawing.Point(80, 312);
            this.etSimpleRcvTime.MaxLength = 4;
            this.etSimpleRcvTime.MaxValue = 100000;
            this.etSimpleRcvTime.MinValue = -100000;
            this.etSimpleRcvTime.Name = "etSimpleRcvTime";
            this.etSimpleRcvTime.NumberOnly = false;
            this.etSimpleRcvTime.Padding = new System.Windows.Forms.Padding(2);
            this.etSimpleRcvTime.ReadOnly = true;
            this.etSimpleRcvTime.Size = new System.Drawing.Size(133, 22);
            this.etSimpleRcvTime.TabIndex = 3;
            this.etSimpleRcvTime.Text = "---";
            this.etSimpleRcvTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etSecsXmtTime
            // 
            this.etSecsXmtTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSecsXmtTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSecsXmtTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsXmtTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsXmtTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSecsXmtTime.Gap = 3F;
            this.etSecsXmtTime.Location = new System.Drawing.Point(101, 231);
            this.etSecsXmtTime.MaxLength = 4;
            this.etSecsXmtTime.MaxValue = 100000;
            this.etSecsXmtTime.MinValue = -100000;
            this.etSecsXmtTime.Name = "etSecsXmtTime";
            this.etSecsXmtTime.NumberOnly = false;
            this.etSecsXmtTime.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsXmtTime.ReadOnly = true;
            this.etSecsXmtTime.Size = new System.Drawing.Size(133, 22);
            this.etSecsXmtTime.TabIndex = 3;
            this.etSecsXmtTime.Text = "---";
            this.etSecsXmtTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel72
            // 
            this.hLabel72.AutoSize = true;
            this.hLabel72.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hLabel72.Location = new System.Drawing.Point(350, 287);
            this.hLabel72.Name = "hLabel72";
            this.hLabel72.Size = new System.Drawing.Size(91, 16);
            this.hLabel72.TabIndex = 0;
            this.hLabel72.Text = "Last Xmt Time";
            // 
            // etSecsRcvTime
            // 
            this.etSecsRcvTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSecsRcvTime.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSecsRcvTime.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsRcvTime.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsRcvTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSecsRcvTime.Gap = 3F;
            this.etSecsRcvTime.Location = new System.Drawing.Point(100, 178);
            this.etSecsRcvTime.MaxLength = 4;
            this.etSecsRcvTime.MaxValue = 100000;
            this.etSecsRcvTime.MinValue = -100000;
            this.etSecsRcvTime.Name = "etSecsRcvTime";
            this.etSecsRcvTime.NumberOnly = false;
            this.etSecsRcvTime.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsRcvTime.ReadOnly = true;
            this.etSecsRcvTime.Size = new System.Drawing.Size(133, 22);
            this.etSecsRcvTime.TabIndex = 3;
            this.etSecsRcvTime.Text = "---";
            this.etSecsRcvTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel69
            // 
            this.hLabel69.AutoSize = true;
            this.hLabel69.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hLabel69.Location = new System.Drawing.Point(87, 290);
            this.hLabel69.Name = "hLabel69";
            this.hLabel69.Size = new System.Drawing.Size(90, 16);
            this.hLabel69.TabIndex = 0;
            this.hLabel69.Text = "Last Rcv Time";
            // 
            // hLabel59
            // 
            this.hLabel59.AutoSize = true;
            this.hLabel59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hLabel59.Location = new System.Drawing.Point(120, 209);
            this.hLabel59.Name = "hLabel59";
            this.hLabel59.Size = new System.Drawing.Size(91, 16);
            this.hLabel59.TabIndex = 0;
            this.hLabel59.Text = "Last Xmt Time";
            // 
            // etSimpleXmtNum
            // 
            this.etSimpleXmtNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSimpleXmtNum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSimpleXmtNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSimpleXmtNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSimpleXmtNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSimpleXmtNum.Gap = 3F;
            this.etSimpleXmtNum.Location = new System.Drawing.Point(284, 310);
            this.etSimpleXmtNum.MaxLength = 4;
            this.etSimpleXmtNum.MaxValue = 100000;
            this.etSimpleXmtNum.MinValue = -100000;
            this.etSimpleXmtNum.Name = "etSimpleXmtNum";
            this.etSimpleXmtNum.NumberOnly = false;
            this.etSimpleXmtNum.Padding = new System.Windows.Forms.Padding(2);
            this.etSimpleXmtNum.ReadOnly = true;
            this.etSimpleXmtNum.Size = new System.Drawing.Size(54, 22);
            this.etSimpleXmtNum.TabIndex = 3;
            this.etSimpleXmtNum.Text = "-";
            this.etSimpleXmtNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // hLabel52
            // 
            this.hLabel52.AutoSize = true;
            this.hLabel52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hLabel52.Location = new System.Drawing.Point(118, 156);
            this.hLabel52.Name = "hLabel52";
            this.hLabel52.Size = new System.Drawing.Size(90, 16);
            this.hLabel52.TabIndex = 0;
            this.hLabel52.Text = "Last Rcv Time";
            // 
            // etSecsXmtNum
            // 
            this.etSecsXmtNum.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etSecsXmtNum.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etSecsXmtNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etSecsXmtNum.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etSecsXmtNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etSecsXmtNum.Gap = 3F;
            this.etSecsXmtNum.Location = new System.Drawing.Point(10, 231);
            this.etSecsXmtNum.MaxLength = 4;
            this.etSecsXmtNum.MaxValue = 100000;
            this.etSecsXmtNum.MinValue = -100000;
            this.etSecsXmtNum.Name = "etSecsXmtNum";
            this.etSecsXmtNum.NumberOnly = false;
            this.etSecsXmtNum.Padding = new System.Windows.Forms.Padding(2);
            this.etSecsXmtNum.ReadOnly = true;
            this.etSecsXmtNum.Size = new System.Drawing.Size(87, 22);
            this.etSecsXmtNum.TabIndex = 3;
            this.etSecsXmtNum.Text = "-";
            this.etSecsXmtNum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // etMaxMemUsage
            // 
            this.etMaxMemUsage.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(25)))), ((int)(((byte)(61)))), ((int)(((byte)(13)))));
            this.etMaxMemUsage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(17)))), ((int)(((byte)(82)))), ((int)(((byte)(18)))));
            this.etMaxMemUsage.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.etMaxMemUsage.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.etMaxMemUsage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(241)))), ((int)(((byte)(20)))));
            this.etMaxMemUsage.Gap = 3F;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
