/*
 * Runs the settings page's SECS-I serial, second serial and HSMS links, and logs their traffic.
 * WireLinks routes each link's log and receive callbacks into AddLog, AppendToLogFile and the
 * message handlers here. The manual send buttons and the loopback timer build a SECS-I block with
 * BuildSecsBlock, and SendSecs sends it over HSMS or RSS01, whichever radio is chosen. Sent and
 * received messages update Main.statisticsData every time, but reach the log only when
 * IsMessageShown passes them under the filter stored in Settings.MessageFilter. The system-byte
 * counter is kept between calls, so each block built gets the next number.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using CALLANOR.Controls;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;
using Secs4Net;
using SmlHelper;

namespace CALLANOR.View
{
    /// <summary>
    /// The SECS-I serial line (RSS01), HSMS, the manual SECS functions, the filter, the
    /// loopback, the SECS-I parameter panel and the error log.
    /// </summary>
    public partial class SettingsView
    {
        /// <summary>
        /// Source of the four system bytes in BuildSecsBlock; it is pre-incremented, so the first
        /// block built carries 1.
        /// </summary>
        private int systemBytesCounter = 0;
        /// <summary>
        /// Number of loopback S1F1 sends since the loopback box last changed; reset to zero on each
        /// change.
        /// </summary>
        private int loopbackCount = 0;

        /// <summary>
        /// Hooks this view into the serial, HSMS, tracer and OPC objects. It only sets delegates
        /// and adds handlers, so it is not tied to a link being open.
        /// </summary>
        private void WireLinks()
        {
            // Both serial objects get the same logging callbacks, but each gets its own receive
            // handler.
            SecsSerialComObject secs = Main.secsSerialCom;
            secs.AppendLog = (type, session, dir, log) => AddLog(type, session, dir, log);
            secs.AppendToLogFile = AppendToLogFile;
            secs.ProcessReceivedMessage = ProcessReceivedMessage;
            SimpleSerialComObject simple = Main.simpleSerialCom;
            simple.AppendLog = (type, session, dir, log) => AddLog(type, session, dir, log);
            simple.AppendToLogFile = AppendToLogFile;
            simple.ProcessReceivedMessage = ProcessSimpleMessage;
            // The HSMS log callback takes no session argument, so the lambda supplies
            // LOGSESSION.HSMS itself.
            Main.hsmsSecs.AppendLog = (type, dir, log) => AddLog(type, LOGSESSION.HSMS, dir, log);
            Main.hsmsSecs.OnConnectEvent += (sender, e) =>
                AddLog(LOGTYPE.INFO, LOGSESSION.HSMS, DIRECTION.NONE, "HSMS " + Main.hsmsSecs.HsmsSecsGem?.State);
            // In and out trace events share HsmsMessageLogged; only the direction passed tells
            // them apart.
            Main.hsmsTracer.MessageInEvent += (sender, e) => HsmsMessageLogged(e, DIRECTION.COMEIN);
            Main.hsmsTracer.MessageOutEvent += (sender, e) => HsmsMessageLogged(e, DIRECTION.GOOUT);
            Main.opc.ChangedValueCallback = OpcValueChanged;
        }

        #region Connection: RSS01, RSS02 and HSMS

        /// <summary>
        /// Puts the same sorted list of port names into both serial port boxes.
        /// </summary>
        private void FillPortLists()
        {
            string[] ports = SerialPort.GetPortNames().OrderBy(p => p).ToArray();
            foreach (string port in ports)
            {
                cmbPort01.Add(port);
                cmbPort02.Add(port);
            }
        }

        /// <summary>
        /// Each handler below writes one control's value into Settings as soon as it changes; baud
        /// rates are parsed from the selected text with Global.ParseInt.
        /// </summary>
        private void cmbPort01_OnChangeSelectedItem(object sender, EventArgs e) { Settings.Rss01PortName = cmbPort01.SelectedItem.ToString(); }
        private void cmbBaudSpeed01_OnChangeSelectedItem(object sender, EventArgs e) { Settings.Rss01BaudRate = Global.ParseInt(cmbBaudSpeed01.SelectedItem.ToString()); }
        private void chkRss01AutoRun_Changed(object sender, EventArgs e) { Settings.Rss01AutoRun = chkRss01AutoRun.Checked; }
        private void chkRss01InLog_Changed(object sender, EventArgs e) { Settings.Rss01InLog = chkRss01InLog.Checked; }
        private void chkRss01OutLog_Changed(object sender, EventArgs e) { Settings.Rss01OutLog = chkRss01OutLog.Checked; }
        private void cmbPort02_OnChangeSelectedItem(object sender, EventArgs e) { Settings.Rss02PortName = cmbPort02.SelectedItem.ToString(); }
        private void cmbBaudSpeed02_OnChangeSelectedItem(object sender, EventArgs e) { Settings.Rss02BaudRate = Global.ParseInt(cmbBaudSpeed02.SelectedItem.ToString()); }
        private void chkRss02AutoRun_Changed(object sender, EventArgs e) { Settings.Rss02AutoRun = chkRss02AutoRun.Checked; }
        private void chkRss02InLog_Changed(object sender, EventArgs e) { Settings.Rss02InLog = chkRss02InLog.Checked; }
        private void chkRss02OutLog_Changed(object sender, EventArgs e) { Settings.Rss02OutLog = chkRss02OutLog.Checked; }
        private void chkAutoHSMS_Changed(object sender, EventArgs e) { Settings.HsmsAutoConnect = chkAutoHSMS.Checked; }
        private void chkHsmsInLog_Changed(object sender, EventArgs e) { Settings.HsmsInLog = chkHsmsInLog.Checked; }
        private void chkHsmsOutLog_Changed(object sender, EventArgs e) { Settings.HsmsOutLog = chkHsmsOutLog.Checked; }

        /// <summary>
        /// Both connect buttons go through ToggleSerial, each with its own serial object, connect
        /// method, log session and label.
        /// </summary>
        private void btnConnectRss01_Click(object sender, EventArgs e)
        {
            ToggleSerial(Main.secsSerialCom, ConnectRss01, LOGSESSION.SECS1, "RSS01");
        }

        private void btnConnectRss02_Click(object sender, EventArgs e)
        {
            ToggleSerial(Main.simpleSerialCom, ConnectRss02, LOGSESSION.SIMPLE, "RSS02");
        }

        /// <summary>Closes an open serial line, or opens a closed one.</summary>
        private void ToggleSerial(SerialComObject com, Action connect, LOGSESSION session, string name)
        {
            if (com.IsOpen)
            {
                com.Close();
                AddLog(LOGTYPE.INFO, session, DIRECTION.NONE, name + " closed.");
            }
            else connect();
            // Runs after a close and after an open attempt alike, so the status panels show the
            // outcome either way.
            UpdateStatusPanels();
        }

        private void ConnectRss01()
        {
            OpenSerial(Main.secsSerialCom, Settings.Rss01PortName, Settings.Rss01BaudRate, LOGSESSION.SECS1, "RSS01");
        }

        private void ConnectRss02()
        {
            OpenSerial(Main.simpleSerialCom, Settings.Rss02PortName, Settings.Rss02BaudRate, LOGSESSION.SIMPLE, "RSS02");
        }

        /// <summary>
        /// Any exception from Open is caught and logged as an error naming the port, so a bad or
        /// busy port leaves the line closed and no exception reaches the button handler.
        /// </summary>
        private void OpenSerial(SerialComObject com, string port, int baud, LOGSESSION session, string name)
        {
            try
            {
                com.Open(port, baud);
                AddLog(LOGTYPE.INFO, session, DIRECTION.NONE, name + " opened " + port + " at " + baud + ".");
            }
            catch (Exception ex)
            {
                AddLog(LOGTYPE.ERROR, session, DIRECTION.NONE, name + " can't open '" + port + "': " + ex.Message);
            }
        }

        /// <summary>
        /// Lists adapters by name only; SelectedAdapter later finds the adapter again by that name.
        /// </summary>
        private void FillNetworkAdapters()
        {
            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                cmbNetworkAdapters.Add(adapter.Name);
        }

        /// <summary>
        /// Enumerates the adapters again on every call and returns null if none has the selected
        /// name.
        /// </summary>
        private NetworkInterface SelectedAdapter()
        {
            string name = cmbNetworkAdapters.SelectedItem.ToString();
            return NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(a => a.Name == name);
        }

        private void cmbNetworkAdapters_OnChangeSelectedItem(object sender, EventArgs e)
        {
            Settings.HsmsAdapterName = cmbNetworkAdapters.SelectedItem.ToString();
            ShowAdapterAddresses();
        }

        /// <summary>
        /// Takes the adapter's first IPv4 unicast address; returns null for a null adapter or one
        /// with no IPv4 address.
        /// </summary>
        private UnicastIPAddressInformation AdapterAddress(NetworkInterface adapter)
        {
            return adapter?.GetIPProperties().UnicastAddresses.FirstOrDefault(a => a.Address.AddressFamily == AddressFamily.InterNetwork);
        }

        /// <summary>
        /// Each label shows "-" when its value is missing, for example when the selected adapter
        /// has no gateway.
        /// </summary>
        private void ShowAdapterAddresses()
        {
            NetworkInterface adapter = SelectedAdapter();
            UnicastIPAddressInformation address = AdapterAddress(adapter);
            lblIPAddress.Text = address == null ? "-" : address.Address.ToString();
            lblSubnet.Text = address?.IPv4Mask == null ? "-" : address.IPv4Mask.ToString();
            GatewayIPAddressInformation gateway = adapter?.GetIPProperties().GatewayAddresses.FirstOrDefault();
            lblGateway.Text = gateway == null ? "-" : gateway.Address.ToString();
        }

        /// <summary>
        /// A non-null HsmsSecsGem counts as an active HSMS session, so the button disconnects it;
        /// otherwise it starts listening.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            if (Main.hsmsSecs.HsmsSecsGem != null)
            {
                Main.hsmsSecs.Disconnect();
                AddLog(LOGTYPE.INFO, LOGSESSION.HSMS, DIRECTION.NONE, "HSMS disconnected.");
            }
            else ConnectHsms();
            UpdateStatusPanels();
        }

        /// <summary>
        /// Listening needs an IPv4 address on the chosen adapter, and the port comes from
        /// Settings.HsmsPort.
        /// </summary>
        private void ConnectHsms()
        {
            UnicastIPAddressInformation address = AdapterAddress(SelectedAdapter());
            if (address == null)
            {
                AddLog(LOGTYPE.ERROR, LOGSESSION.HSMS, DIRECTION.NONE, "The network adapter has no IPv4 address.");
                return;
            }
            try
            {
                Main.hsmsSecs.Connect(address.Address, Settings.HsmsPort);
                AddLog(LOGTYPE.INFO, LOGSESSION.HSMS, DIRECTION.NONE, "HSMS listening on " + address.Address + ":" + Settings.HsmsPort + ".");
            }
            catch (Exception ex)
            {
                AddLog(LOGTYPE.ERROR, LOGSESSION.HSMS, DIRECTION.NONE, "HSMS can't listen: " + ex.Message);
            }
        }

        #endregion

        #region Manual SECS functions

        /// <summary>
        /// Makes the three function-tab radios act as one group by clearing the two not clicked.
        /// </summary>
        private void FuncutionTab_Chnaged(object sender, EventArgs e)
        {
            HRadio radio = (HRadio)sender;
            // Ignoring the unchecked case keeps a radio being cleared from changing the other
            // radios or redrawing the panels.
            if (!radio.Checked) return;
            foreach (HRadio tab in new HRadio[] { rdoFuncSecsSerial, rdoFuncHsms, rdoFuncSimple })
                if (tab != radio) tab.Checked = false;
            ShowFunctionPanels();
        }

        /// <summary>
        /// Same grouping for the send and filter radios: checking one clears the other.
        /// </summary>
        private void ManualSecsTab_Changed(object sender, EventArgs e)
        {
            HRadio radio = (HRadio)sender;
            if (!radio.Checked) return;
            (radio == rdoManualSend ? rdoManualFilter : rdoManualSend).Checked = false;
            ShowFunctionPanels();
        }

        /// <summary>
        /// SECS-I and HSMS share the SECS function panel; only the simple-link radio switches to
        /// its own panel.
        /// </summary>
        private void ShowFunctionPanels()
        {
            panelSimpleFunctions.Visible = rdoFuncSimple.Checked;
            panelSecsFunctions.Visible = !rdoFuncSimple.Checked;
            panelManualSend.Visible = rdoManualSend.Checked;
            panelManualFilter.Visible = rdoManualFilter.Checked;
        }

        /// <summary>
        /// The PPID and recipe bytes are built on every click, though only the S7 buttons use them.
        /// </summary>
        private void ManualSendCommand_Click(object sender, EventArgs e)
        {
            byte[] ppid = Encoding.ASCII.GetBytes("RECIPE1");
            byte[] recipe = Encoding.ASCII.GetBytes(RecipeText());
            // Each button maps to one stream and function. S7F1 sends the PPID with the recipe
            // length as four big-endian bytes, S7F3 sends the PPID with the recipe text itself,
            // and S6F66 is the one message sent without the W bit.
            if (sender == btnS1F1) SendSecs(1, 1, true, new byte[0]);
            else if (sender == btnS1F5) SendSecs(1, 5, true, SecsItem(0x20, new byte[] { 1 }));
            else if (sender == btnS2F19) SendSecs(2, 19, true, SecsItem(0xA4, new byte[] { 1 }));
            else if (sender == btnS2F21On) SendSecs(2, 21, true, SecsItem(0x40, Encoding.ASCII.GetBytes("ON")));
            else if (sender == btnS2F21Off) SendSecs(2, 21, true, SecsItem(0x40, Encoding.ASCII.GetBytes("OFF")));
            else if (sender == btnS7F1) SendSecs(7, 1, true, SecsList(SecsItem(0x40, ppid), SecsItem(0xB0, BigEndian((uint)recipe.Length))));
            else if (sender == btnS7F3) SendSecs(7, 3, true, SecsList(SecsItem(0x40, ppid), SecsItem(0x20, recipe)));
            else if (sender == btnS7F5) SendSecs(7, 5, true, SecsItem(0x40, ppid));
            else if (sender == btnS6F66) SendSecs(6, 66, false, new byte[0]);
        }

        /// <summary>
        /// ORs 1 into the format byte for a one-byte length field, then writes the data length into
        /// that byte. For example, SecsItem(0x40, "ON") gives 0x41, 2, 'O', 'N'. The length fits
        /// only for data of up to 255 bytes.
        /// </summary>
        private static byte[] SecsItem(byte format, byte[] data)
        {
            return new byte[] { (byte)(format | 1), (byte)data.Length }.Concat(data).ToArray();
        }

        /// <summary>
        /// Heads the concatenated items with 0x01 and a count byte, so the length field holds the
        /// number of items, not the number of bytes. Two items give 0x01, 2, followed by both
        /// items' bytes.
        /// </summary>
        private static byte[] SecsList(params byte[][] items)
        {
            return new byte[] { 0x01, (byte)items.Length }.Concat(items.SelectMany(i => i)).ToArray();
        }

        /// <summary>
        /// Writes the value most significant byte first; 5 gives 0, 0, 0, 5.
        /// </summary>
        private static byte[] BigEndian(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>
        /// A SECS-I block: [length][device id 2][W|stream][function][E|block 2][system bytes 4]
        /// [body][checksum 2, high byte first, the sum of bytes 1..length].
        /// </summary>
        private byte[] BuildSecsBlock(byte stream, byte function, bool wbit, byte[] body)
        {
            // The header takes ten bytes, so an empty S1F1 body gives length 10. The block adds
            // the length byte in front and two checksum bytes after it, 13 bytes in all.
            int length = 10 + body.Length;
            byte[] block = new byte[length + 3];
            int systemBytes = ++systemBytesCounter;
            block[0] = (byte)length;
            // The high device-ID byte is masked with 0x7F so its top bit stays clear.
            block[1] = (byte)((Settings.DeviceID >> 8) & 0x7F);
            block[2] = (byte)Settings.DeviceID;
            block[3] = (byte)(stream | (wbit ? 0x80 : 0));
            block[4] = function;
            // 0x80 sets the E bit and block 1 is written, so every message goes out as a single
            // block.
            block[5] = 0x80;
            block[6] = 1;
            BigEndian((uint)systemBytes).CopyTo(block, 7);
            body.CopyTo(block, 11);
            int sum = 0;
            // For the 13-byte S1F1 block this sums block[1] to block[10]. Only the low 16 bits of
            // the sum are stored in the last two bytes.
            for (int i = 1; i <= length; i++) sum += block[i];
            block[length + 1] = (byte)(sum >> 8);
            block[length + 2] = (byte)sum;
            return block;
        }

        /// <summary>Sends a message on the link chosen in the Functions tab.</summary>
        private void SendSecs(byte stream, byte function, bool wbit, byte[] body)
        {
            // The block is built before the link check, so the system-byte counter advances even
            // when an unopened RSS01 refuses the send.
            byte[] block = BuildSecsBlock(stream, function, wbit, body);
            if (rdoFuncHsms.Checked)
            {
                // With HSMS chosen, the same SECS-I block is converted with ToSecsMessage and
                // sent, and RSS01's state is not checked.
                Main.hsmsSecs.SendSMLMessage(block.ToSecsMessage());
                return;
            }
            if (!Main.secsSerialCom.IsOpen)
            {
                AddLog(LOGTYPE.ERROR, LOGSESSION.SECS1, DIRECTION.NONE, "Please check the connection status of RSS01.");
                return;
            }
            Main.secsSerialCom.SendSecsMessage(block);
        }

        /// <summary>Logs the SECS-I message just queued for sending.</summary>
        public void AddSentMessageToUserViewLog()
        {
            // The statistics always count the sent message, whether or not the filter lets it into
            // the log.
            Control.SecsSerialData sent = Main.secsSerialCom.LastMessageSent;
            string name = MessageName(sent);
            Main.statisticsData.SecsSentMessageNum++;
            Main.statisticsData.LastSecsSentMessageTime = DateTime.Now;
            Main.statisticsData.LastSecsSentMessage = name;
            if (IsMessageShown(name))
                AddLog(LOGTYPE.CONTENT, LOGSESSION.SECS1, DIRECTION.GOOUT, SmlText(sent.ToSML(), name), sent.Data, sent.DataLength);
        }

        private void ProcessReceivedMessage()
        {
            // Mirrors AddSentMessageToUserViewLog for the last block RSS01 received, and passes
            // its raw bytes to the log along with the SML text.
            Control.SecsSerialData received = Main.secsSerialCom.LastMessageReceived;
            string name = MessageName(received);
            Main.statisticsData.SecsReceivedMessageNum++;
            Main.statisticsData.LastSecsReceivedMessageTime = DateTime.Now;
            Main.statisticsData.LastSecsReceivedMessage = name;
            if (IsMessageShown(name))
                AddLog(LOGTYPE.CONTENT, LOGSESSION.SECS1, DIRECTION.COMEIN, SmlText(received.ToSML(), name), received.Data, received.DataLength);
        }

        /// <summary>
        /// Builds the name as "S&lt;stream&gt;F&lt;function&gt;", adding " W" when a reply is
        /// expected; for example, S1F1 with a reply expected gives "S1F1 W". The same name goes
        /// into the statistics and the filter check.
        /// </summary>
        private void HsmsMessageLogged(MessageEventArgs e, DIRECTION dir)
        {
            string name = "S" + e.secsmsg.S + "F" + e.secsmsg.F + (e.secsmsg.ReplyExpected ? " W" : "");
            if (dir == DIRECTION.COMEIN)
            {
                Main.statisticsData.HsmsReceivedMessageNum++;
                Main.statisticsData.LastHsmsReceivedMessageTime = DateTime.Now;
                Main.statisticsData.LastHsmsReceivedMessage = name;
            }
            else
            {
                Main.statisticsData.HsmsSentMessageNum++;
                Main.statisticsData.LastHsmsSentMessageTime = DateTime.Now;
                Main.statisticsData.LastHsmsSentMessage = name;
            }
            // HSMS entries carry no raw bytes, so clicking them in the log shows only their text.
            if (IsMessageShown(name)) AddLog(LOGTYPE.CONTENT, LOGSESSION.HSMS, dir, SmlText(e.secsmsg, name));
        }

        /// <summary>
        /// Adds " W" when the block had the W bit set, the same suffix HsmsMessageLogged uses.
        /// </summary>
        private static string MessageName(Control.SecsSerialData data)
        {
            return data.ToString() + (data.ReceivedWbit != 0 ? " W" : "");
        }

        /// <summary>
        /// Falls back to the bare name when there is no message, and strips carriage returns so
        /// each SML line ends in a plain line feed.
        /// </summary>
        private static string SmlText(SecsMessage message, string name)
        {
            return message == null ? name : message.ToSml().Replace("\r", "");
        }

        #endregion

        #region Manual filter

        /// <summary>
        /// Builds a new array of all 15 filter boxes on each read; the box texts double as the
        /// names stored in Settings.MessageFilter.
        /// </summary>
        private HCheckBox[] FilterBoxes
        {
            get
            {
                return new HCheckBox[] { chkFilterS1F1, chkFilterS1F5, chkFilterS2F19, chkFilterS2F21, chkFilterS7F1, chkFilterS7F3, chkFilterS7F5,
                    chkFilterS1F2, chkFilterS1F6, chkFilterS2F20, chkFilterS2F22, chkFilterS7F2, chkFilterS7F4, chkFilterS7F6, chkFilterS9F };
            }
        }

        /// <summary>
        /// The all box sets every box to its own state first. Then the filter is rebuilt from every
        /// checked box, so it always matches the boxes.
        /// </summary>
        private void chkFilterSecsMessage_Changed(object sender, EventArgs e)
        {
            if (sender == chkFilterAll)
                foreach (HCheckBox box in FilterBoxes) box.Checked = chkFilterAll.Checked;
            Settings.MessageFilter = string.Join(",", FilterBoxes.Where(b => b.Checked).Select(b => b.Text));
        }

        /// <summary>
        /// Checks each box whose text is in the stored filter, then checks the all box only when
        /// every box is checked.
        /// </summary>
        private void ShowMessageFilter()
        {
            string[] shown = Settings.MessageFilter.Split(',');
            foreach (HCheckBox box in FilterBoxes) box.Checked = shown.Contains(box.Text);
            chkFilterAll.Checked = FilterBoxes.All(b => b.Checked);
        }

        /// <summary>A message reaches the log when its filter box is checked; S9F* stands for all of stream 9.</summary>
        private bool IsMessageShown(string name)
        {
            string[] shown = Settings.MessageFilter.Split(',');
            // A message name is matched against the box texts, and any name starting with "S9F"
            // matches the box whose text is "S9F*". For example, "S9F7" is shown only if "S9F*" is
            // in the filter.
            HCheckBox box = FilterBoxes.FirstOrDefault(b => b.Text == name || (b.Text == "S9F*" && name.StartsWith("S9F")));
            // A name with no matching box is always shown. With no box checked, the stored filter
            // is empty, so every message that has a box is hidden.
            return box == null || shown.Contains(box.Text);
        }

        #endregion

        #region Loopback

        private void chkLoopback_Click(object sender, EventArgs e)
        {
            // The box toggles after its Click event, so its new state is read afterwards.
            BeginInvoke((MethodInvoker)delegate
            {
                // Any change to the loopback box restarts the count, and the timer runs only while
                // the box is checked.
                loopbackCount = 0;
                timerLoopback.Enabled = chkLoopback.Checked;
            });
        }

        private void cmbTimeInterval_OnChangeSelectedItem(object sender, EventArgs e)
        {
            // A SelectedIndex of -1 is clamped to entry 0, and the entry is multiplied by 1000 to
            // get milliseconds. For example, an entry of 5 gives 5000.
            timerLoopback.Interval = 1000 * LoopbackIntervals[Math.Max(0, cmbTimeInterval.SelectedIndex)];
        }

        /// <summary>
        /// Stops the timer if the box was cleared between ticks. Otherwise it sends S1F1 W on the
        /// link chosen in the Functions tab and shows the running count.
        /// </summary>
        private void timerLoopback_Tick(object sender, EventArgs e)
        {
            if (!chkLoopback.Checked)
            {
                timerLoopback.Enabled = false;
                return;
            }
            SendSecs(1, 1, true, new byte[0]);
            loopbackCount++;
            lblLoopbackMark.AutoSize = true;
            lblLoopbackMark.Text = loopbackCount.ToString();
        }

        #endregion

        #region SECS-I parameters

        /// <summary>
        /// Parses the edited box on every text change and stores it; a changed DeviceID takes
        /// effect in the next block BuildSecsBlock builds.
        /// </summary>
        private void etSecs1Data_TextChanged(object sender, EventArgs e)
        {
            if (sender == etTimer1ReLoadValue) Settings.Secs1Timer1_ReLoadValue = Global.ParseInt(etTimer1ReLoadValue.Text);
            else if (sender == etTimer2ReLoadValue) Settings.Secs1Timer2_ReLoadValue = Global.ParseInt(etTimer2ReLoadValue.Text);
            else if (sender == etSecsRetrysReloadValue) Settings.SecsRetrys_ReloadValue = Global.ParseInt(etSecsRetrysReloadValue.Text);
            else if (sender == etDeviceID) Settings.DeviceID = Global.ParseInt(etDeviceID.Text);
        }

        /// <summary>
        /// Copies RSS01's live counters, timers, flags and last sent and received blocks into the
        /// parameter boxes.
        /// </summary>
        private void UpdateSecsParameters()
        {
            SecsSerialComObject secs = Main.secsSerialCom;
            Control.SecsSerialData received = secs.LastMessageReceived;
            Control.SecsSerialData sent = secs.LastMessageSent;
            etLiveTimer1Load.Text = secs.secstimer1.ToString();
            etLiveTimer2Load.Text = secs.secstimer2.ToString();
            etLiveSecsRetrys.Text = secs.numberofretriesleft.ToString();
            etSecs1Flag.Text = secs.secs1_flag.ToString("X2");
            hEditor9.Text = secs.CHECKSUMreceiveD.ToString();
            etRcvCalcuated.Text = secs.CHECKSUMCALCULATED.ToString();
            hEditor10.Text = sent.CheckSum.ToString();
            int sentSum = 0;
            // Sums bytes 1 up to DataLength-3, leaving out the first byte and the last two. For a
            // 13-byte S1F1 block that is bytes 1 to 10, the range BuildSecsBlock sums for its
            // checksum.
            for (int i = 1; i < sent.DataLength - 2; i++) sentSum += sent.Data[i];
            etXmtCalcuated.Text = sentSum.ToString();
            etRcv.Text = Main.statisticsData.SecsReceivedMessageNum.ToString();
            etXmt.Text = Main.statisticsData.SecsSentMessageNum.ToString();
            etRcvPass.Text = secs.checksum_passed.ToString();
            etRcvFail.Text = secs.checksumfailed.ToString();
            etXmtPass.Text = secs.secssendpass.ToString();
            etXmtFail.Text = secs.secssendfail.ToString();
            etRcvLength.Text = received.DataLength.ToString();
            etXmtLength.Text = sent.DataLength.ToString();
            etLastRcvStream.Text = received.Stream.ToString();
            etLastRcvFunc.Text = received.Function.ToString();
            etLastSentStream.Text = sent.Stream.ToString();
            etLastSentFunc.Text = sent.Function.ToString();
            // Puts the four system bytes back together most significant first, the order BigEndian
            // wrote them in; bytes 0, 0, 0, 5 show as 5.
            etRcvSystemBytes.Text = ((received.SystemByte1 << 24) | (received.SystemByte2 << 16) | (received.SystemByte3 << 8) | received.SystemByte4).ToString();
            etXmtSystemBytes.Text = ((sent.SystemByte1 << 24) | (sent.SystemByte2 << 16) | (sent.SystemByte3 << 8) | sent.SystemByte4).ToString();
        }

        #endregion

        #region Error log

        /// <summary>
        /// A size of zero takes the whole data array.
        /// </summary>
        private void AppendToLogFile(LOGTYPE type, LOGSESSION session, DIRECTION dir, string log, byte[] data, int size)
        {
            // The raw bytes are copied at once: the receive buffer is reused by the next block.
            byte[] raw = data?.Take(size == 0 ? data.Length : size).ToArray();
            // Shown only: AddLog has written the line to the log file already.
            MethodInvoker show = delegate
            {
                panelLogFile.AddLogMessage(new LogMessage
                {
                    Index = panelLogFile.LastIndex++,
                    DateTime = DateTime.Now,
                    Type = type,
                    Session = session,
                    Direction = dir,
                    Message = log,
                    data = raw
                });
                panelLogFile.GotoLast();
            };
            // The entry is queued onto the UI thread when called from a link's thread, and added
            // directly otherwise.
            if (InvokeRequired) BeginInvoke(show);
            else show();
        }

        /// <summary>
        /// Replaces the log panel's contents with the lines of a chosen file; a null path from
        /// AskFileName leaves the panel unchanged.
        /// </summary>
        private void btnOpenLogFile_Click(object sender, EventArgs e)
        {
            string path = AskFileName(new OpenFileDialog(), "Log files (*.log)|*.log");
            if (path == null) return;
            panelLogFile.RemoveAll();
            // Reads the whole file at once. Lines containing ",ERROR," are marked as errors and
            // all other lines as content, all under the SYSTEM session.
            foreach (string line in File.ReadAllLines(path))
            {
                // Shown only: AddLog would write the lines to the log files again.
                panelLogFile.AddLogMessage(new LogMessage
                {
                    Index = panelLogFile.LastIndex++,
                    Type = line.Contains(",ERROR,") ? LOGTYPE.ERROR : LOGTYPE.CONTENT,
                    Session = LOGSESSION.SYSTEM,
                    Message = line
                });
            }
            // Loaded files open at their first line, while live entries jump to the last one.
            panelLogFile.GotoFirst();
        }

        private void btnClearLogFile_Click(object sender, EventArgs e)
        {
            panelLogFile.RemoveAll();
        }

        /// <summary>
        /// Entries that carry raw bytes show them in hex; the others, including lines loaded from a
        /// file, show their text.
        /// </summary>
        private void panelLogFile_Click(object sender, EventArgs e)
        {
            LogMessage message = panelLogFile.SelectedItem;
            if (message == null) return;
            if (message.data == null)
                Main.ShowMessage(MESSAGETYPE.INFO, message.Message);
            else
                Main.ShowMessage(MESSAGETYPE.INFO, Global.RawDataInHexToString(message.data, message.data.Length));
        }

        #endregion
    }
}
