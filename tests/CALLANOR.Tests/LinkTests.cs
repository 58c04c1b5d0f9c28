/*
 * These tests drive the main form from outside, through a TestForm wrapper, and check each
 * equipment link end to end. SECS-I and the simple serial protocol are tested by writing bytes
 * straight into a serial object's receive ring. The simple protocol is also tested by passing
 * reply lines to ProcessSimpleMessage. HSMS and OPC are tested by talking to the form's listeners
 * over loopback TCP. Results are read back from the form's statistics, variable objects and log
 * panels, and WaitFor polls for them because the form processes input on its own timing.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using CALLANOR.UiCtrl;
using CALLANOR.Utils;
using Xunit;

namespace CALLANOR.Tests
{
    public class LinkTests
    {
        /// <summary>
        /// Finds the method by name among public and non-public instance methods, so tests can call
        /// private event handlers. A missing name makes GetMethod return null and the call throw
        /// NullReferenceException.
        /// </summary>
        private static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Invoke(target, args);
        }

        /// <summary>Plays the device on the SECS-I receive ring: ENQ, then the block.</summary>
        private static void Receive(TestForm t, byte[] block)
        {
            // Plays the device side of SECS-I. The ENQ (5) goes first, and the block is fed only
            // after secs1_flag reaches 1, so the receiver has taken the ENQ and is waiting for a
            // block before those bytes land in the ring.
            var secs = t.Form.secsSerialCom;
            Feed(secs, new byte[] { 5 });
            Assert.True(t.WaitFor(() => secs.secs1_flag == 1));
            Feed(secs, block);
        }

        [Fact]
        public void SecsReceiveWithABadChecksumIsOneErrorLineInTheFileAndAnEntryWithItsRawBytes()
        {
            using (TestForm t = new TestForm())
            {
                string file = Global.GetDocumentFolder() + "/secs1.log";
                // Counts only the lines written for a receive checksum error, so entries already
                // in the shared log file from earlier runs do not affect the before/after
                // comparison.
                Func<int> errorLines = () => File.Exists(file) ? File.ReadAllLines(file).Count(l => l.EndsWith(",ERROR,NONE,Rcv Cksum Err")) : 0;
                int before = errorLines();
                // The header bytes sum to 1 + 2 + 0x80 + 1 + 1 = 0x85, so the sent checksum 0x007A
                // must be rejected.
                Receive(t, new byte[] { 10, 0, 0, 1, 2, 0x80, 1, 0, 0, 0, 1, 0x00, 0x7A }); // S1F2; its checksum is 0x0085
                Assert.True(t.WaitFor(() => t.Form.secsSerialCom.checksumfailed == 1));
                Assert.Equal(1, t.Form.statisticsData.SecsReceivedMessageCheckSumErrorNum);
                HLogPanel errors = t.Find<HLogPanel>("panelLogFile");
                // The entry must carry the raw block, checked by its first byte being the length
                // 10.
                Assert.True(t.WaitFor(() => errors.messages.Any(m => m.Message == "Rcv Cksum Err" && m.data != null && m.data[0] == 10)));
                Assert.Equal(before + 1, errorLines());
            }
        }

        [Fact]
        public void SecsReceiveOfAGoodBlockLogsItsSmlUnlessItsFilterBoxIsOff()
        {
            using (TestForm t = new TestForm())
            {
                // The checksum 0x0162 is the header sum 0x85 plus the body 0x41 + 2 + 'O' + 'K'
                // (65 + 2 + 79 + 75 = 221), giving 133 + 221 = 354.
                byte[] block = { 14, 0, 0, 1, 2, 0x80, 1, 0, 0, 0, 1, 0x41, 2, (byte)'O', (byte)'K', 0x01, 0x62 }; // S1F2 <A "OK">
                HLogPanel log = t.Find<HLogPanel>("logPanel");
                Receive(t, block);
                Assert.True(t.WaitFor(() => log.messages.Any(m => m.Message.Contains("<A \"OK\">"))));
                HCheckBox box = t.Find<HCheckBox>("chkFilterS1F2");
                box.Checked = false;
                // Setting Checked does not raise the handler here, so the handler is called
                // directly, the same way the settings view would react to the box.
                Invoke(t.Form.settingsView, "chkFilterSecsMessage_Changed", box, EventArgs.Empty);
                Receive(t, block);
                Assert.True(t.WaitFor(() => t.Form.statisticsData.SecsReceivedMessageNum == 2));
                // Waits 300 ms with a condition that never holds, giving a late log entry for the
                // second block time to appear before the count is checked.
                t.WaitFor(() => false, 300);
                Assert.Single(log.messages, m => m.Message.Contains("<A \"OK\">"));
            }
        }

        [Fact]
        public void SecsSerialDataGivesItsSystemBytesAsOneNumberAndRefusesShortFrames()
        {
            // The checksum 0x008D is 1 + 1 + 0x80 + 1 + 1 + 2 + 3 + 4 = 141. The system bytes are
            // block[7..10], and big-endian 0x01020304 is 16909060.
            byte[] block = { 10, 0, 0, 1, 1, 0x80, 1, 1, 2, 3, 4, 0x00, 0x8D }; // S1F1 W, system bytes 0x01020304
            CALLANOR.Control.SecsSerialData data = new CALLANOR.Control.SecsSerialData();
            CALLANOR.Controls.SecsSerialData copy = new CALLANOR.Controls.SecsSerialData();
            Assert.True(data.Parse(block));
            Assert.True(copy.Parse(block));
            Assert.Equal("16909060", data.ToStringForSystemByte());
            Assert.Equal("16909060", copy.ToStringForSystemByte());
            Assert.False(data.Parse(new byte[0]));
            Assert.False(copy.Parse(new byte[0]));
            byte[] cut = block.Concat(new byte[] { 0 }).ToArray();
            // A length byte of 20 means 1 + 20 + 2 checksum = 23 bytes, but only 14 are present.
            cut[0] = 20; // claims 23 bytes, 14 came
            Assert.False(copy.Parse(cut));
        }

        [Fact]
        public void SimpleReceiverGoesOnAfter255BytesWithoutALineEnd()
        {
            using (TestForm t = new TestForm())
            {
                // 255 bytes with no line end come before the terminated line. The test passes only
                // if the receiver still delivers the following CR-terminated line to the log.
                Feed(t.Form.simpleSerialCom, Enumerable.Repeat((byte)'x', 255).Concat(Encoding.ASCII.GetBytes("AMP REV 2\r")).ToArray());
                Assert.True(t.WaitFor(() => t.Find<HLogPanel>("logPanel").messages.Any(m => m.Message == "AMP REV 2")));
            }
        }

        private static void Feed(CALLANOR.Controls.SerialComObject com, byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                // Writes at the receiver's write index and wraps it modulo the ring size, as the
                // serial port receive path is expected to fill the ring.
                com.ReceiveRing[com.LastCharacterRecieved] = b;
                com.LastCharacterRecieved = (com.LastCharacterRecieved + 1) % CALLANOR.Controls.SerialComObject.RECEIVE_RING_SIZE;
            }
        }

        [Fact]
        public void SimpleRepliesFillLiveDataRecipeAndFrequenciesAndOtherLinesAreLogged()
        {
            using (TestForm t = new TestForm())
            {
                // The line length is passed as the byte count, which is correct here because the
                // ASCII bytes match the string one to one.
                Action<string> reply = line => t.Form.settingsView.ProcessSimpleMessage(Encoding.ASCII.GetBytes(line), line.Length);
                reply("1,2,950,24,960,500,480,25,26,27,1");
                reply("D,60,50,25,20,30");
                reply("F,950,960,970,980,990,1000,1010,1020");
                reply("D,bad");
                // Power1 is the sixth field (500) of the first line and Status its last (1).
                // ProcessTime and MaximumProcessTemperature are the first and last values after
                // "D", and Frequency08 is the eighth value after "F". "D,bad" does not parse and
                // must be logged instead.
                Assert.Equal(500, t.Form.liveVariables.Power1);
                Assert.Equal(1, t.Form.liveVariables.Status);
                Assert.Equal(60, t.Form.AmplifierRecipeVaribles.ProcessTime);
                Assert.Equal(30, t.Form.AmplifierRecipeVaribles.MaximumProcessTemperature);
                Assert.Equal(1020, t.Form.FreqVariables.Frequency08);
                Assert.True(t.WaitFor(() => t.Find<HLogPanel>("logPanel").messages.Any(m => m.Message == "D,bad")));
            }
        }

        [Fact]
        public void RecipePowerPercentGivesTheDesiredWatts()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.settings.FullPowerWatts = 2000;
                t.Find<HEditor>("etDesiredPowerPercent").Text = "25";
                Assert.Equal(25, t.Form.RecipeVaribles.DesiredPowerPercent);
                // With FullPowerWatts 2000, 25 percent gives 2000 * 25 / 100 = 500 W.
                Assert.Equal(500, t.Form.RecipeVaribles.DesiredPowerWatts);
            }
        }

        private static byte[] Read(TcpClient peer, int count)
        {
            byte[] bytes = new byte[count];
            for (int read = 0; read < count; ) read += peer.GetStream().Read(bytes, read, count - read);
            return bytes;
        }

        [Fact]
        public void HsmsConnectListensPassivelyAndManualS1F1GoesToTheSelectedPeer()
        {
            using (TestForm t = new TestForm())
            {
                int port = TestForm.FreePort();
                t.Form.settings.HsmsPort = port;
                t.Find<HComboBox>("cmbNetworkAdapters").SelectedItem = NetworkInterface.GetAllNetworkInterfaces()
                    .First(a => a.NetworkInterfaceType == NetworkInterfaceType.Loopback).Name;
                t.Click("btnConnect");
                using (TcpClient peer = new TcpClient())
                {
                    // Retries the connect until the form's listener is up, since the listen starts
                    // in the background after the click.
                    Assert.True(t.WaitFor(() => { try { peer.Connect(IPAddress.Loopback, port); return true; } catch (SocketException) { return false; } }));
                    // An HSMS Select.req: length 10, session 0xFFFF, SType 1 at index 9 and system
                    // bytes 7. The reply's index 9 must be 2, which is Select.rsp.
                    byte[] select = { 0, 0, 0, 10, 0xFF, 0xFF, 0, 0, 0, 1, 0, 0, 0, 7 };
                    peer.GetStream().Write(select, 0, select.Length);
                    Assert.Equal(2, Read(peer, 14)[9]);
                    Assert.True(t.WaitFor(() => t.Form.hsmsSecs.Connected));
                    t.Find<HRadio>("rdoFuncHsms").Checked = true;
                    t.Click("btnS1F1");
                    byte[] frame = Read(peer, 14);
                    // Bytes 6 to 8 are W bit plus stream 1 (0x81), function 1 and PType 0. Only 14
                    // bytes are read, which matches S1F1 having no item body.
                    Assert.Equal(new byte[] { 0x81, 1, 0 }, frame.Skip(6).Take(3).ToArray());
                    Assert.True(t.WaitFor(() => t.Form.statisticsData.HsmsSentMessageNum == 1));
                }
                // The second click is expected to disconnect, so the next manual S1F1 must log the
                // connection warning instead of sending.
                t.Click("btnConnect");
                t.Click("btnS1F1");
                Assert.Contains(t.Find<HLogPanel>("logPanel").messages, m => m.Message == "Please check the connection status of HSMS.");
            }
        }

        [Fact]
        public void OpcPublishesLiveDataAndAClientWriteReachesTheRecipe()
        {
            using (TestForm t = new TestForm())
            {
                Assert.True(t.Form.opc.IsStarted);
                // 33 is the byte length of this reply line.
                t.Form.settingsView.ProcessSimpleMessage(Encoding.ASCII.GetBytes("1,2,950,24,960,500,480,25,26,27,1"), 33);
                using (TcpClient client = new TcpClient("127.0.0.1", t.Form.settings.OpcPort))
                {
                    var stream = client.GetStream();
                    var reader = new System.IO.StreamReader(stream);
                    Action<string> send = line => { byte[] b = Encoding.ASCII.GetBytes(line + "\n"); stream.Write(b, 0, b.Length); };
                    send("BROWSE");
                    var lines = new System.Collections.Generic.List<string>();
                    // BROWSE answers one line per node and ends with a line holding only ".". Each
                    // line starts with the node id, which the test uses for WRITE.
                    for (string line = reader.ReadLine(); line != "."; line = reader.ReadLine()) lines.Add(line);
                    Assert.Contains(lines, l => l.EndsWith("Live/Power1 = 500"));
                    string id = lines.Single(l => l.Contains("Recipe/ProcessTime")).Split(' ')[0];
                    send("WRITE " + id + " 120");
                    Assert.Equal("OK", reader.ReadLine());
                }
                Assert.True(t.WaitFor(() => t.Form.RecipeVaribles.ProcessTime == 120));
            }
        }
    }
}
