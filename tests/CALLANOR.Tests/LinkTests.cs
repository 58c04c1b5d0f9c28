using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using CALLANOR.Control;
using CALLANOR.UiCtrl;
using Secs4Net;
using SmlHelper;
using Xunit;

namespace CALLANOR.Tests
{
    public class LinkTests
    {
        private static object Invoke(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public)
                .Invoke(target, args);
        }

        [Fact]
        public void SecsBlockChecksumIsHighByteFirstAndTheBlockReadsBackAsSml()
        {
            using (TestForm t = new TestForm())
            {
                t.Form.RecipeVaribles.ProcessTime = 120;
                byte[] body = new byte[] { 0x21, 11 }.Concat(Encoding.ASCII.GetBytes("120,0,0,0,0")).ToArray();
                byte[] block = t.Form.settingsView.BuildSecsBlock(7, 3, true, body);
                int sum = 0;
                for (int i = 1; i <= block[0]; i++) sum += block[i];
                Assert.Equal(sum, block[block[0] + 1] * 256 + block[block[0] + 2]);
                SecsSerialData data = new SecsSerialData();
                Assert.True(data.Parse(block));
                Assert.Equal(7, data.Stream);
                Assert.Equal(3, data.Function);
                Assert.Equal(128, data.ReceivedWbit);
                Assert.Equal(sum, data.CheckSum);
                SecsMessage message = block.ToSecsMessage();
                Assert.True(message.ReplyExpected);
                Assert.Equal("120,0,0,0,0", Encoding.ASCII.GetString(message.SecsItem.GetValues<byte>()));
            }
        }

        [Fact]
        public void HeaderOnlyBlockParses()
        {
            using (TestForm t = new TestForm())
            {
                SecsSerialData data = new SecsSerialData();
                Assert.True(data.Parse(t.Form.settingsView.BuildSecsBlock(1, 1, true, new byte[0])));
                Assert.Equal(1, data.Stream);
            }
        }

        /// <summary>Plays the device on the SECS-I receive ring: ENQ, then a block whose checksum is wrong.</summary>
        [Fact]
        public void SecsReceiveWithABadChecksumCountsAnErrorAndLogsTheRawBytes()
        {
            using (TestForm t = new TestForm())
            {
                var secs = t.Form.secsSerialCom;
                byte[] block = t.Form.settingsView.BuildSecsBlock(1, 2, false, new byte[0]);
                block[block.Length - 1] ^= 0xFF;
                Feed(secs, new byte[] { 5 });
                Assert.True(t.WaitFor(() => secs.secs1_flag == 1));
                Feed(secs, block);
                Assert.True(t.WaitFor(() => secs.checksumfailed == 1));
                Assert.Equal(1, t.Form.statisticsData.SecsReceivedMessageCheckSumErrorNum);
                HLogPanel errors = t.Find<HLogPanel>("panelLogFile");
                Assert.True(t.WaitFor(() => errors.messages.Any(m => m.Message == "Rcv Cksum Err" && m.data != null)));
            }
        }

        [Fact]
        public void SecsReceiveOfAGoodBlockLogsItsSml()
        {
            using (TestForm t = new TestForm())
            {
                var secs = t.Form.secsSerialCom;
                byte[] block = t.Form.settingsView.BuildSecsBlock(1, 2, false, new byte[] { 0x41, 0x02, (byte)'O', (byte)'K' });
                Feed(secs, new byte[] { 5 });
                Assert.True(t.WaitFor(() => secs.secs1_flag == 1));
                Feed(secs, block);
                HLogPanel log = t.Find<HLogPanel>("logPanel");
                Assert.True(t.WaitFor(() => log.messages.Any(m => m.Message.Contains("<A \"OK\">"))));
                Assert.Equal(1, t.Form.statisticsData.SecsReceivedMessageNum);
            }
        }

        [Fact]
        public void FilterHidesAnUncheckedMessage()
        {
            using (TestForm t = new TestForm())
            {
                Assert.True(t.Form.settingsView.IsMessageShown("S1F2"));
                HCheckBox box = t.Find<HCheckBox>("chkFilterS1F2");
                box.Checked = false;
                Invoke(t.Form.settingsView, "chkFilterSecsMessage_Changed", box, EventArgs.Empty);
                Assert.False(t.Form.settingsView.IsMessageShown("S1F2"));
                Assert.True(t.Form.settingsView.IsMessageShown("S6F66"));
            }
        }

        private static void Feed(CALLANOR.Controls.SerialComObject com, byte[] bytes)
        {
            foreach (byte b in bytes)
            {
                com.ReceiveRing[com.LastCharacterRecieved] = b;
                com.LastCharacterRecieved = (com.LastCharacterRecieved + 1) % CALLANOR.Controls.SerialComObject.RECEIVE_RING_SIZE;
            }
        }

        [Fact]
        public void SimpleRepliesFillLiveDataRecipeAndFrequenciesAndOtherLinesAreLogged()
        {
            using (TestForm t = new TestForm())
            {
                Action<string> reply = line => t.Form.settingsView.ProcessSimpleMessage(Encoding.ASCII.GetBytes(line), line.Length);
                reply("1,2,950,24,960,500,480,25,26,27,1");
                reply("D,60,50,25,20,30");
                reply("F,950,960,970,980,990,1000,1010,1020");
                reply("D,bad");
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
                Assert.Equal(500, t.Form.RecipeVaribles.DesiredPowerWatts);
            }
        }

        [Fact]
        public void HsmsListensPassivelyAndBecomesSelectedWithAPeer()
        {
            using (TestForm t = new TestForm())
            {
                int port = FreePort();
                t.Form.settings.HsmsPort = port;
                t.Form.hsmsSecs.Connect(IPAddress.Loopback, port);
                using (TcpClient peer = new TcpClient())
                {
                    Assert.True(t.WaitFor(() => { try { peer.Connect(IPAddress.Loopback, port); return true; } catch (SocketException) { return false; } }));
                    byte[] select = { 0, 0, 0, 10, 0xFF, 0xFF, 0, 0, 0, 1, 0, 0, 0, 7 };
                    peer.GetStream().Write(select, 0, select.Length);
                    byte[] answer = new byte[14];
                    int read = 0;
                    while (read < 14) read += peer.GetStream().Read(answer, read, 14 - read);
                    Assert.Equal(2, answer[9]);
                    Assert.True(t.WaitFor(() => t.Form.hsmsSecs.Connected));
                    Assert.True(t.Form.hsmsSecs.SendSMLMessage(t.Form.settingsView.BuildSecsBlock(1, 1, true, new byte[0]).ToSecsMessage()));
                    Assert.True(t.WaitFor(() => t.Form.statisticsData.HsmsSentMessageNum == 1));
                }
                t.Form.hsmsSecs.Disconnect();
                Assert.False(t.Form.hsmsSecs.SendSMLMessage(new SecsMessage(1, 1)));
            }
        }

        private static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        [Fact]
        public void OpcPublishesLiveDataAndAClientWriteReachesTheRecipe()
        {
            using (TestForm t = new TestForm())
            {
                Assert.True(t.Form.opc.IsStarted);
                t.Form.settingsView.ProcessSimpleMessage(Encoding.ASCII.GetBytes("1,2,950,24,960,500,480,25,26,27,1"), 33);
                using (TcpClient client = new TcpClient("127.0.0.1", t.Form.settings.OpcPort))
                {
                    var stream = client.GetStream();
                    var reader = new System.IO.StreamReader(stream);
                    Action<string> send = line => { byte[] b = Encoding.ASCII.GetBytes(line + "\n"); stream.Write(b, 0, b.Length); };
                    send("BROWSE");
                    var lines = new System.Collections.Generic.List<string>();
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
