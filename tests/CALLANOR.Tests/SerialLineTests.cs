/*
 * Plays a serial device against the running program over a pair of linked pseudo-terminals started
 * by socat. The program opens one end by path, and the test reads and writes the other. Each test
 * gets its own socat process and folder from the constructor, and Dispose tears them down.
 * DeviceReceives reads one byte while pumping the window's message loop, so the program's timers
 * and handlers keep running. The Rss01 tests follow the SECS-I handshake byte by byte (ENQ 5, EOT
 * 4, ACK 6, NAK 21). The Rss02 test sends a single bell byte and expects a text reply.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using CALLANOR.UiCtrl;
using Xunit;

namespace CALLANOR.Tests
{
    /// <summary>
    /// The serial lines over a socat pty pair: the program opens one end, the test plays the
    /// device on the other.
    /// </summary>
    public sealed class SerialLineTests : IDisposable
    {
        private readonly Process socat;
        private readonly string programEnd;
        private readonly FileStream device;
        private readonly FileStream deviceOut;

        public SerialLineTests()
        {
            // A fresh folder per test keeps the pty link names apart from those of earlier runs.
            string folder = Path.Combine(Path.GetTempPath(), "callanor-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            programEnd = folder + "/program";
            string deviceEnd = folder + "/device";
            // raw,echo=0 makes each end pass bytes unchanged without echoing them back, and link=
            // gives each pty a fixed path.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + programEnd + " pty,raw,echo=0,link=" + deviceEnd) { UseShellExecute = false });
            // socat creates the links asynchronously, so this polls up to 100 times at 50 ms, five
            // seconds in all, for both links to exist.
            for (int i = 0; i < 100 && !(File.Exists(programEnd) && File.Exists(deviceEnd)); i++) System.Threading.Thread.Sleep(50);
            // The device end gets separate read and write streams. A buffer size of 1 makes each
            // write go out at once instead of waiting in a FileStream buffer.
            device = new FileStream(deviceEnd, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            deviceOut = new FileStream(deviceEnd, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
        }

        public void Dispose()
        {
            device.Dispose();
            deviceOut.Dispose();
            socat.Kill();
        }

        private byte DeviceReceives(TestForm t)
        {
            byte[] buffer = new byte[1];
            // The read runs asynchronously so WaitFor can keep pumping the window's messages while
            // the byte is on its way. If nothing arrives within five seconds, the assert fails.
            var read = device.ReadAsync(buffer, 0, 1);
            Assert.True(t.WaitFor(() => read.IsCompleted));
            return buffer[0];
        }

        [Fact]
        public void Rss01ConnectsAndManualS1F1SendsABlockWithItsChecksumHighByteFirst()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.settings.Rss01PortName = programEnd;
                // The status panel may report connected only after the port opens, hence the wait.
                t.Click("btnConnectRss01");
                Assert.True(t.Form.secsSerialCom.IsOpen);
                Assert.True(t.WaitFor(() => t.Find<HStatusPanel>("statusPanelRss01").Connected));
                t.Click("btnS1F1");
                // A manual S1F1 starts with ENQ (5), and the device grants the line with EOT (4).
                Assert.Equal(5, DeviceReceives(t));
                deviceOut.Write(new byte[] { 4 }, 0, 1);
                deviceOut.Flush();
                // An S1F1 with no body is thirteen bytes: a length byte, the ten-byte header and
                // two checksum bytes.
                byte[] block = new byte[13];
                for (int i = 0; i < block.Length; i++) block[i] = DeviceReceives(t);
                deviceOut.Write(new byte[] { 6 }, 0, 1);
                deviceOut.Flush();
                int sum = 0;
                // The checksum covers the ten header bytes, block[1] through block[10], summed as
                // plain integers.
                for (int i = 1; i <= 10; i++) sum += block[i];
                CALLANOR.Control.SecsSerialData data = new CALLANOR.Control.SecsSerialData();
                Assert.True(data.Parse(block));
                // A ReceivedWbit of 128 means the top bit of the stream byte is set, so S1F1 goes
                // out asking for a reply.
                Assert.Equal(new byte[] { 1, 1, 128 }, new[] { data.Stream, data.Function, data.ReceivedWbit });
                // A sum above 255 makes the checksum's high byte non-zero, so swapping the two
                // checksum bytes would change CheckSum and fail the next assert.
                Assert.True(sum > 255);
                Assert.Equal(sum, data.CheckSum);
                // The ACK (6) written above completes the send, which must count as one pass.
                Assert.True(t.WaitFor(() => t.Form.secsSerialCom.secssendpass == 1));
                // A second click on the same button must close the port.
                t.Click("btnConnectRss01");
                Assert.False(t.Form.secsSerialCom.IsOpen);
            }
        }

        [Fact]
        public void Rss01SendsTheBlockAgainWhenTheDeviceAnswersItWithNak()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.settings.Rss01PortName = programEnd;
                t.Click("btnConnectRss01");
                t.Click("btnS1F1");
                // A NAK (21) must make the program start over with ENQ and the whole block. The
                // second round is answered with ACK.
                foreach (byte answer in new byte[] { 21, 6 })
                {
                    Assert.Equal(5, DeviceReceives(t));
                    deviceOut.Write(new byte[] { 4 }, 0, 1);
                    deviceOut.Flush();
                    for (int i = 0; i < 13; i++) DeviceReceives(t);
                    deviceOut.Write(new byte[] { answer }, 0, 1);
                    deviceOut.Flush();
                }
                Assert.True(t.WaitFor(() => t.Form.secsSerialCom.secssendpass == 1));
                // A block accepted after one NAK retry counts as a pass, not a failure.
                Assert.Equal(0, t.Form.secsSerialCom.secssendfail);
            }
        }

        [Fact]
        public void LoopbackSendsS1F1OnEachTickAndCountsThem()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.settings.Rss01PortName = programEnd;
                t.Click("btnConnectRss01");
                HCheckBox loopback = t.Find<HCheckBox>("chkLoopback");
                // Checking the box and raising its click starts the loopback ticks; unchecking and
                // clicking again at the end stops them.
                loopback.Checked = true;
                t.Click("chkLoopback");
                // Nothing answers on the device end here. The mark label must reach 2 within five
                // seconds, one per tick, matching the sent-message counter.
                Assert.True(t.WaitFor(() => t.Find<System.Windows.Forms.Label>("lblLoopbackMark").Text == "2", 5000));
                Assert.Equal(2, t.Form.statisticsData.SecsSentMessageNum);
                loopback.Checked = false;
                t.Click("chkLoopback");
            }
        }

        [Fact]
        public void Rss02PingSendsBellAndAReplyLineIsLogged()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.settings.Rss02PortName = programEnd;
                // Rss02 goes through simpleSerialCom, not the SECS component used by Rss01.
                t.Click("btnConnectRss02");
                Assert.True(t.Form.simpleSerialCom.IsOpen);
                t.Click("btnSendPing");
                // Ping must send the bell byte (7).
                Assert.Equal(7, DeviceReceives(t));
                t.Click("btnIdentifyGenerator");
                // The device answers with ACK (6) and then a text line ended by CR LF.
                byte[] reply = Encoding.ASCII.GetBytes("\u0006" + "AMP REV 2\r\n");
                deviceOut.Write(reply, 0, reply.Length);
                HLogPanel log = t.Find<HLogPanel>("logPanel");
                // The line must be logged without its CR LF. The ACK must appear as the entry Ping
                // rely 0x6, and the log must also hold I0.
                Assert.True(t.WaitFor(() => log.messages.Any(m => m.Message == "AMP REV 2")));
                Assert.Contains(log.messages, m => m.Message == "Ping rely 0x6");
                Assert.Contains(log.messages, m => m.Message == "I0");
            }
        }

        [Fact]
        public void SecsParameterEditsReachTheSettings()
        {
            using (TestForm t = new TestForm())
            {
                // Writing an editor's Text must reach the settings at once, with no keyboard panel
                // or OK press.
                t.Find<HEditor>("etTimer1ReLoadValue").Text = "7";
                t.Find<HEditor>("etSecsRetrysReloadValue").Text = "2";
                Assert.Equal(7, t.Form.settings.Secs1Timer1_ReLoadValue);
                Assert.Equal(2, t.Form.settings.SecsRetrys_ReloadValue);
            }
        }
    }
}
