/*
 * Part of a settings user control that shows the shared settings, runs the serial, HSMS and OPC
 * links held by the main form, filters and shows the message log, and refreshes status once per
 * GUI timer tick. The constructor fills the combo boxes before ShowSettings runs, because
 * ShowSettings picks items by their text. Settings are read through the static MainForm.main on
 * every access, so a newly loaded settings object takes effect at once. AddLog can be called from
 * any thread and moves itself onto the UI thread before checking the per-link log flags. Each
 * timer tick stamps one time, recomputes statistics, refreshes the panels and counts down the
 * reply wait.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CALLANOR.Model;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;

namespace CALLANOR.View
{
    /// <summary>
    /// The view's start, tabs, header buttons, settings files, message log and GUI timer.
    /// </summary>
    public partial class SettingsView : UserControl
    {
        /// <summary>
        /// Linux thermal file whose value is in millidegrees Celsius; UpdateStatistics divides it
        /// by 1000, so 45300 shows as 45.3, and shows "CPU -- °C" when the file is absent.
        /// </summary>
        private const string CpuTemperatureFile = "/sys/class/thermal/thermal_zone0/temp";
        /// <summary>
        /// Offered in both port boxes as decimal text; ShowSettings selects by the same text, so a
        /// stored rate is only found if it appears here.
        /// </summary>
        private static readonly int[] BaudRates = { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 };
        /// <summary>
        /// Loopback choices shown as text such as "5 sec"; the constructor selects the first one.
        /// </summary>
        private static readonly int[] LoopbackIntervals = { 1, 2, 5, 10, 30, 60 };

        /// <summary>
        /// Flipped on each click of the hex box rather than read from its state, so it only stays
        /// in step if every click reaches chkHex_Click.
        /// </summary>
        private bool logInHex = false;
        /// <summary>
        /// Running totals and sample count behind the mean values; mean = sum / samples, so
        /// temperatures 40, 42 and 44 give 126 / 3 = 42.0.
        /// </summary>
        private float cpuTemperatureSum = 0;
        private float memoryUsageSum = 0;
        private long statisticsSamples = 0;

        /// <summary>
        /// Both properties go through the static MainForm.main each time, so nothing here keeps an
        /// old settings object after a load replaces it.
        /// </summary>
        private MainForm Main { get { return MainForm.main; } }
        private SettingsData Settings { get { return MainForm.main.settings; } }

        public SettingsView()
        {
            InitializeComponent();
            Size = new Size(800, 480);
            lblRevision.Text = RevisionHistory.GetCurrentVersion();
            foreach (int baud in BaudRates)
            {
                cmbBaudSpeed01.Add(baud.ToString());
                cmbBaudSpeed02.Add(baud.ToString());
            }
            // Item text is the number followed by " sec", so 30 becomes "30 sec".
            foreach (int seconds in LoopbackIntervals) cmbTimeInterval.Add(seconds + " sec");
            cmbTimeInterval.SelectedIndex = 0;
            FillPortLists();
            FillNetworkAdapters();
            WireLinks();
            // Must follow the baud, port and adapter lists, since it selects entries by matching
            // their text.
            ShowSettings();
            ShowRecipe();
            ShowFunctionPanels();
            // Calls the click handler directly so the statistics panel starts hidden and the
            // general log label starts highlighted.
            lblGeneralLog_Click(lblGeneralLog, EventArgs.Empty);
        }

        /// <summary>Connects what is set to run at start and starts the OPC server.</summary>
        public void StartLinks()
        {
            // Each link connects only when its auto flag is set; the OPC server is started in
            // every case.
            if (Settings.Rss01AutoRun) ConnectRss01();
            if (Settings.Rss02AutoRun) ConnectRss02();
            if (Settings.HsmsAutoConnect) ConnectHsms();
            StartOpc();
        }

        public void CloseLinks()
        {
            // Both serial ports and the HSMS link are closed without a check; only the OPC server
            // is stopped conditionally, on IsStarted.
            Main.secsSerialCom.Close();
            Main.simpleSerialCom.Close();
            Main.hsmsSecs.Disconnect();
            if (Main.opc.IsStarted) Main.opc.StopServer();
        }

        /// <summary>Adds a line to the message log from any thread; in/out logs follow each link's boxes.</summary>
        private void AddLog(LOGTYPE type, LOGSESSION session, DIRECTION dir, string log, byte[] data = null, int size = 0)
        {
            if (InvokeRequired)
            {
                // BeginInvoke queues the same call on the UI thread and returns without waiting,
                // so a communication thread is not held up; the direction filter then runs on the
                // UI thread.
                BeginInvoke((MethodInvoker)delegate { AddLog(type, session, dir, log, data, size); });
                return;
            }
            if (!IsDirectionLogged(session, dir)) return;
            // A hex dump of the first size bytes is appended only for SECS-I messages that carry
            // data, and only while hex logging is on.
            if (logInHex && data != null && session == LOGSESSION.SECS1)
                log += "\n" + Global.RawDataInHexToString(data, size);
            logPanel.AddLog(type, session, dir, log, data, size);
        }

        private bool IsDirectionLogged(LOGSESSION session, DIRECTION dir)
        {
            // Lines with no direction, such as the "No reply received." warning, always pass, as
            // do sessions not listed in the switch.
            if (dir == DIRECTION.NONE) return true;
            bool comeIn = dir == DIRECTION.COMEIN;
            switch (session)
            {
                case LOGSESSION.SECS1: return comeIn ? Settings.Rss01InLog : Settings.Rss01OutLog;
                case LOGSESSION.SIMPLE: return comeIn ? Settings.Rss02InLog : Settings.Rss02OutLog;
                case LOGSESSION.HSMS: return comeIn ? Settings.HsmsInLog : Settings.HsmsOutLog;
                default: return true;
            }
        }

        #region Tabs

        private void rdoMainTab_OnChangeCheckStatus(object sender, EventArgs e)
        {
            HRadio radio = (HRadio)sender;
            // Unchecking the other tabs can fire this handler again for them; this return stops
            // those calls from changing the tab.
            if (!radio.Checked) return;
            foreach (HRadio tab in new HRadio[] { rdoSettings, rdoFunctions, rdoVariables })
                if (tab != radio) tab.Checked = false;
            // The settings tab maps to null, which hides both overlay panels and leaves the
            // settings page beneath visible.
            ShowTab(radio == rdoFunctions ? panelFunctions : radio == rdoVariables ? panelVariables : null);
        }

        private void ShowTab(HPanel panel)
        {
            panelFunctions.Visible = false;
            panelVariables.Visible = false;
            if (panel == null) return;
            // Placed under the 70-pixel header; 70 + 410 fills the 480-pixel height set in the
            // constructor.
            panel.Location = new Point(0, 70);
            panel.Size = new Size(800, 410);
            panel.Visible = true;
            panel.BringToFront();
        }

        private void btnHome_Click(object sender, EventArgs e)
        {
            rdoSettings.Checked = true;
            rdoMainTab_OnChangeCheckStatus(rdoSettings, e);
        }

        #endregion

        #region Header buttons and settings files

        private void toggleMode_OnChangeCheckStatus(object sender, EventArgs e)
        {
            // Changes only the in-memory settings; nothing is written until one of the save
            // buttons is used.
            Settings.Mode = toggleMode.Status;
        }

        private void btnSaveToDefault_Click(object sender, EventArgs e)
        {
            SaveSettings(MainForm.DefaultSettingsFile);
        }

        private void btnSaveToFile_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new SaveFileDialog(), "Settings (*.xml)|*.xml");
            if (path != null) SaveSettings(path);
        }

        private void SaveSettings(string path)
        {
            // Errors from Save are caught by ReportFileAction and shown in the banner rather than
            // thrown to the caller.
            ReportFileAction("Settings saved", "Settings not saved", path, () => Settings.Save(path));
        }

        private void btnLoadSettings_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new OpenFileDialog(), "Settings (*.xml)|*.xml");
            if (path == null) return;
            ReportFileAction("Settings loaded", "Settings not loaded", path, () =>
            {
                // If Load throws, Main.settings keeps the old object and ShowSettings is skipped,
                // because the assignment never happens.
                Main.settings = SettingsData.Load(path);
                ShowSettings();
            });
        }

        /// <summary>Asks for a file, starting in the document folder; null when cancelled.</summary>
        private static string AskFileName(FileDialog dialog, string filter)
        {
            // The dialog passed in is disposed here, so callers hand over a new one each time.
            using (dialog)
            {
                dialog.InitialDirectory = Global.GetDocumentFolder();
                // An "All files" choice is always appended, giving for example "Settings
                // (*.xml)|*.xml|All files (*.*)|*.*".
                dialog.Filter = filter + "|All files (*.*)|*.*";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>Runs a file action and says in the banner whether it worked.</summary>
        private void ReportFileAction(string done, string failed, string path, Action action)
        {
            try
            {
                action();
                // Only the file name goes into the banner, so "docs/a.xml" appears as "Settings
                // saved: a.xml".
                Main.ShowMessage(MESSAGETYPE.INFO, done + ": " + Path.GetFileName(path));
            }
            catch (Exception ex)
            {
                // The failure banner shows the exception message, not the path.
                Main.ShowMessage(MESSAGETYPE.ERROR, failed + ": " + ex.Message);
            }
        }

        /// <summary>Shows the settings' values in the view.</summary>
        private void ShowSettings()
        {
            etDeviceID.Text = Settings.DeviceID.ToString();
            etTimer1ReLoadValue.Text = Settings.Secs1Timer1_ReLoadValue.ToString();
            etTimer2ReLoadValue.Text = Settings.Secs1Timer2_ReLoadValue.ToString();
            etSecsRetrysReloadValue.Text = Settings.SecsRetrys_ReloadValue.ToString();
            etFullPowerWatts.Text = Settings.FullPowerWatts.ToString();
            toggleMode.Status = Settings.Mode;
            cmbPort01.SelectedItem = Settings.Rss01PortName;
            cmbBaudSpeed01.SelectedItem = Settings.Rss01BaudRate.ToString();
            chkRss01AutoRun.Checked = Settings.Rss01AutoRun;
            chkRss01InLog.Checked = Settings.Rss01InLog;
            chkRss01OutLog.Checked = Settings.Rss01OutLog;
            cmbPort02.SelectedItem = Settings.Rss02PortName;
            cmbBaudSpeed02.SelectedItem = Settings.Rss02BaudRate.ToString();
            chkRss02AutoRun.Checked = Settings.Rss02AutoRun;
            chkRss02InLog.Checked = Settings.Rss02InLog;
            chkRss02OutLog.Checked = Settings.Rss02OutLog;
            cmbNetworkAdapters.SelectedItem = Settings.HsmsAdapterName;
            // When the stored adapter name is not in the list, the first adapter is used; with an
            // empty list nothing is selected.
            if (cmbNetworkAdapters.SelectedIndex < 0 && cmbNetworkAdapters.ItemCount > 0) cmbNetworkAdapters.SelectedIndex = 0;
            ShowAdapterAddresses();
            chkAutoHSMS.Checked = Settings.HsmsAutoConnect;
            chkHsmsInLog.Checked = Settings.HsmsInLog;
            chkHsmsOutLog.Checked = Settings.HsmsOutLog;
            ShowMessageFilter();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string current = RevisionHistory.GetCurrentVersion();
            // The latest version text is trimmed before comparison; a true result from
            // CheckForUpdates is reported as up to date.
            string latest = RevisionHistory.GetLatestVersion().Trim();
            if (RevisionHistory.CheckForUpdates(current, latest))
                Main.ShowMessage(MESSAGETYPE.INFO, "Version " + current + " is up to date.");
            else
                Main.ShowMessage(MESSAGETYPE.WARNING, "Version " + latest + " is available.");
        }

        private void btnExplorer_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder path is wrapped in quotes so a path containing spaces reaches the
                // file manager as one argument.
                Process.Start(Global.IsWIndows() ? "explorer" : "xdg-open", "\"" + Global.GetDocumentFolder() + "\"");
            }
            catch (Exception ex)
            {
                Main.ShowMessage(MESSAGETYPE.ERROR, "Can't open the folder: " + ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseLinks();
            Application.Exit();
        }

        private void lblTemp_Click(object sender, EventArgs e)
        {
            // The name carries the time down to the second, so each click writes a new file unless
            // two clicks fall in the same second.
            string path = Global.GetDocumentFolder() + "/statistics_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".csv";
            ReportFileAction("Statistics written", "Statistics not written", path, () => Main.statisticsData.WriteFile(path));
        }

        #endregion

        #region Message log

        private void lblStatics_Click(object sender, EventArgs e)
        {
            panelStatics.Visible = true;
            panelStatics.BringToFront();
            // Yellow marks the active log view and the light blue marks the other.
            lblStatics.ForeColor = Color.Yellow;
            lblGeneralLog.ForeColor = Color.FromArgb(132, 225, 255);
        }

        private void lblGeneralLog_Click(object sender, EventArgs e)
        {
            panelStatics.Visible = false;
            lblGeneralLog.ForeColor = Color.Yellow;
            lblStatics.ForeColor = Color.FromArgb(132, 225, 255);
        }

        private void chkHex_Click(object sender, EventArgs e)
        {
            logInHex = !logInHex;
        }

        private void btFirstLog_Click(object sender, EventArgs e)
        {
            logPanel.GotoFirst();
        }

        private void btLastLog_Click(object sender, EventArgs e)
        {
            logPanel.GotoLast();
        }

        private void btTimer_Click(object sender, EventArgs e)
        {
            // The log panel is repainted at once so the time column appears or disappears without
            // waiting for other changes.
            logPanel.VisibleTime = !logPanel.VisibleTime;
            logPanel.Invalidate();
        }

        private void btClean_Click(object sender, EventArgs e)
        {
            logPanel.RemoveAll();
        }

        #endregion

        #region GUI timer

        private void timerGuiUpdate_Tick(object sender, EventArgs e)
        {
            // One timestamp is shared by the clock, statistics and time fields so they agree
            // within a tick.
            DateTime now = DateTime.Now;
            lblTime.Text = now.ToString("yyyy-MM-dd HH:mm:ss");
            UpdateStatistics(now);
            UpdateStatusPanels();
            UpdateSecsParameters();
            UpdateVariables();
            // The count drops by one per tick and the warning is logged only on the step from 1 to
            // 0, so a count of 3 warns on the third tick.
            if (Main.WaitRespondCountDown > 0)
            {
                Main.WaitRespondCountDown--;
                if (Main.WaitRespondCountDown == 0)
                    AddLog(LOGTYPE.WARNING, LOGSESSION.SECS1, DIRECTION.NONE, "No reply received.");
            }
        }

        private void UpdateStatistics(DateTime now)
        {
            StatisticsData data = Main.statisticsData;
            data.ProgramCurrentTime = now;
            if (File.Exists(CpuTemperatureFile))
            {
                // Converts millidegrees to degrees as a float, so the value keeps one decimal
                // place.
                data.CurrentCpuTemperature = Global.ParseInt(File.ReadAllText(CpuTemperatureFile)) / 1000f;
                data.CurrentCpuTempTime = now;
                lblTemp.Text = "CPU " + data.CurrentCpuTemperature.ToString("0.0") + " °C";
            }
            else lblTemp.Text = "CPU -- °C";
            // Working set in bytes converted to MiB: 52428800 / 1048576 = 50.0.
            data.CurrentMemoryUsage = Process.GetCurrentProcess().WorkingSet64 / (1024f * 1024f);
            if (data.CurrentMemoryUsage > data.MaxMemoryUsage)
            {
                data.MaxMemoryUsage = data.CurrentMemoryUsage;
                data.MaxMemoryUsageTime = now;
            }
            statisticsSamples++;
            cpuTemperatureSum += data.CurrentCpuTemperature;
            memoryUsageSum += data.CurrentMemoryUsage;
            // Mean values are recomputed over every tick since start, not over a sliding window.
            data.MeanCpuTemperature = cpuTemperatureSum / statisticsSamples;
            data.MeanMemoryUsage = memoryUsageSum / statisticsSamples;

            etProgramStartTime.Text = data.ProgramStartTime.ToString("MM-dd HH:mm:ss");
            // Uptime is shown as days.hours:minutes:seconds, so one day, 2 hours, 3 minutes and 4
            // seconds reads "1.02:03:04".
            etProgramDuringTime.Text = (now - data.ProgramStartTime).ToString(@"d\.hh\:mm\:ss");
            etCurrentCpuTemp.Text = data.CurrentCpuTemperature.ToString("0.0");
            etCurrentCpuTempTime.Text = TimeText(data.CurrentCpuTempTime);
            etMeanCpuTemp.Text = data.MeanCpuTemperature.ToString("0.0");
            etMaxMemUsage.Text = data.MaxMemoryUsage.ToString("0.0");
            etMaxMemUsageTime.Text = TimeText(data.MaxMemoryUsageTime);
            etMeanMemUsage.Text = data.MeanMemoryUsage.ToString("0.0");
            etSecsRcvNum.Text = data.SecsReceivedMessageNum.ToString();
            etSecsRcvTime.Text = TimeText(data.LastSecsReceivedMessageTime);
            etSecsRcvTotalError.Text = data.SecsReceivedMessageTotalErrorNum.ToString();
            etSecsRcvCheckSumError.Text = data.SecsReceivedMessageCheckSumErrorNum.ToString();
            etSecsRcvTimeoutError.Text = data.SecsReceivedMessageTimeoutErrorNum.ToString();
            etSecsXmtNum.Text = data.SecsSentMessageNum.ToString();
            etSecsXmtTime.Text = TimeText(data.LastSecsSentMessageTime);
            etSecsXmtTotalError.Text = data.SecsSendMessageTotalErrorNum.ToString();
            etSecsXmtTimeoutError.Text = data.SecsSendMessageTimeoutErrorNum.ToString();
            etSimpleRcvNum.Text = data.SimpleReceivedMessageNum.ToString();
            etSimpleRcvTime.Text = TimeText(data.LastSimpleReceivedMessageTime);
            etSimpleXmtNum.Text = data.SimpleSentMessageNum.ToString();
            etSimpleXmtTime.Text = TimeText(data.LastSimpleSentMessageTime);
        }

        private static string TimeText(DateTime time)
        {
            // DateTime.MinValue stands for an event that has not happened yet and is shown as
            // "---".
            return time == DateTime.MinValue ? "---" : time.ToString("MM-dd HH:mm:ss");
        }

        private void UpdateStatusPanels()
        {
            // Each connect button's text follows the link state, so the same button connects or
            // disconnects.
            statusPanelRss01.Connected = Main.secsSerialCom.IsOpen;
            statusPanelRss01.StatusText = Main.secsSerialCom.IsOpen ? "Connected" : "Disconnected";
            btnConnectRss01.Text = Main.secsSerialCom.IsOpen ? "Disconnect" : "Connect";
            statusPanelRss02.Connected = Main.simpleSerialCom.IsOpen;
            statusPanelRss02.StatusText = Main.simpleSerialCom.IsOpen ? "Connected" : "Disconnected";
            btnConnectRss02.Text = Main.simpleSerialCom.IsOpen ? "Disconnect" : "Connect";
            statusPanelHsms.Connected = Main.hsmsSecs.Connected;
            // The HSMS status text is the session object's State, and a null session object is
            // treated as disconnected for both the text and the button.
            statusPanelHsms.StatusText = Main.hsmsSecs.HsmsSecsGem == null ? "Disconnected" : Main.hsmsSecs.HsmsSecsGem.State.ToString();
            btnConnect.Text = Main.hsmsSecs.HsmsSecsGem == null ? "Connect" : "Disconnect";
        }

        #endregion
    }
}
