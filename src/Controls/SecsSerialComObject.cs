/*
 * Runs a SECS-I block-transfer state machine over a serial port, driven by a 50 ms
 * System.Threading.Timer. Each tick runs SecsProcessor, which moves a queued outgoing message into
 * the transmit buffer when idle, hands any parsed received message to ProcessReceivedMessage,
 * counts down two tick timers, then dispatches on secs1_flag. Receiving answers ENQ with EOT,
 * reads the length byte, body and two checksum bytes, then replies ACK or NAK and parses. Sending
 * sends ENQ, waits for EOT, writes the block and waits for ACK, retrying from ENQ. Timer reload
 * values and error statistics live on MainForm.main.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using CALLANOR.Controls;
using CALLANOR.Utils;
using Secs4Net;
using static CALLANOR.MainForm;
using CALLANOR.UiCtrl;

namespace CALLANOR.Controls
{
    public class SecsSerialComObject : SerialComObject
    {
        public bool ReceivedSecsMessageUpdateReadyFlag { get; set; }
        public bool SentSecsMessageUpdateReadyFlag { get; set; }
        public SimpleDelegate ProcessReceivedMessage;
        public LogDelegate AppendLog;
        public LogFileDelegate AppendToLogFile;

        /// <summary>
        /// Holds one received block: the length byte at index 0, that many bytes after it, then two
        /// checksum bytes; a length byte of at most 255 needs at most 258 of the 300 bytes.
        /// </summary>
        public byte[] secs1receivebuffer = new byte[300];
        /// <summary>
        /// Same layout as the receive buffer; waiting_for_eot writes the length byte's value plus 3
        /// bytes from the start of it.
        /// </summary>
        public byte[] secs_transmit_buffer = new byte[300];
        public int SecsRetrys { get; set; } = 3;

        /// <summary>
        /// State values: 0x00 idle, 0x01 waiting for the length byte, 0x02 reading the block, 0x03
        /// block accepted, 0x0A start a send, 0x0B waiting for EOT, 0x0C waiting for ACK;
        /// SecsProcessor resets any other value to idle.
        /// </summary>
        public int secs1_flag = 0x00; // states 0 idle.
        public int receivedWbit = 0x00;
        public byte eot = 4;
        public byte ack = 6;
        public byte nak = 21;
        public byte enq = 5;
        /// <summary>
        /// Only secstimer1 and secstimer2 are counted down, one step per SecsProcessor tick. A
        /// state times out when its timer reaches zero. Reloads set them to a settings value times
        /// 20, so at 50 ms per tick a setting of 1 gives 20 ticks, about one second.
        /// </summary>
        public int secstimer1 = 15;
        public int secstimer2 = 15;
        public int secstimer3 = 15;
        public int secstimer5 = 10;
        public int secstimer6 = 20;
        public int secstimer7 = 20;
        public int secstimer1default = 50;
        public int secstimer2default = 50;
        /// <summary>
        /// Block bytes still to read, including the two checksum bytes.
        /// </summary>
        public int secs1bytesleft = 0;
        public int secsRecieveQuePointer1 = 0;
        public int secsRecieveQuePointer2 = 0;
        /// <summary>
        /// Read by TestForIncomingMessages as 1000-byte slots, each with its length at offset 0 and
        /// data after it, indexed by secsRecieveQuePointer2 masked to 0–7.
        /// </summary>
        public byte[] secsRecieveQue = new byte[8000];
        public int secs1receivepointer = 0;
        public int checksumfailed = 0;
        public int secs1charactersreceived = 0;
        public int CHECKSUMreceiveD = 0;
        public bool SecsRcvGuiDirty = true;
        public bool SecsSendGuiDirty = true;
        public bool SecsGuiDirty = true;

        public int CHECKSUMCALCULATED = 0;

        public int secsmessagelength = 0;

        public string transitString1;
        public string transitString2;
        public int checksum_passed = 0;

        /// <summary>
        /// Retries left for the current outgoing block; reloaded from settings for each message and
        /// lowered by one each time a send goes back to 0x0A.
        /// </summary>
        public int numberofretriesleft = 0;
        public int defaultnumberofretriesleft = 5;

        public int secssendfail = 0;
        public int secssendpass = 0;

        public int rBit = 0;
        public int deviceId = 0x00;
        public int wBit = 0x00;
        public int stream = 0x00;
        public int function = 0x00;
        public int eBit = 0x00;
        public int blockNumber = 0x00;
        public long systemBytes = 0x00000000;

        public short systembytes = 0x00;
        public short systembyte34 = 0x00;

        public int receiveid = 0;
        public int my_device_id = 1;

        public Control.SecsSerialData LastMessageReceived = new Control.SecsSerialData();
        public Control.SecsSerialData LastMessageSent = new Control.SecsSerialData();

        public int lastrcvd_length = 0;
        public int lastrcvd_stream = 0;
        public int lastrcvd_function = 0;
        public int lastrcvd_id = 0;
        public byte lastrcvd_systembyte1 = 0;
        public byte lastrcvd_systembyte2 = 0;
        public byte lastrcvd_systembyte3 = 0;
        public byte lastrcvd_systembyte4 = 0;
        public int lastrcvd_checksum = 0;
        public int tempsystemRcv = 0;
        public int tempsystemXmt = 0;

        public int lastsent_length = 0;
        public int lastsent_stream = 0;
        public int lastsent_function = 0;
        public int lastsent_id = 0;
        public byte lastsent_systembyte1 = 0;
        public byte lastsent_systembyte2 = 0;
        public byte lastsent_systembyte3 = 0;
        public byte lastsent_systembyte4 = 0;
        public int lastsent_checksum = 0;

        public bool SecsMessageWaiting = false;
        public bool SendS1F1Flag = false;
        public int lastPacketCounter = 0;
        public int packetcounter = 0;
        public int SecsMessagewaitingTosend = 0;
        /// <summary>
        /// Ring of eight slots, each holding the length at [slot,0], a type byte at [slot,1] and
        /// the message from [slot,2]. SecsSendQuePointer1 is the write index and
        /// SecsSendQuePointer2 the read index, both masked with 0x07; equal pointers mean the ring
        /// is empty.
        /// </summary>
        public Byte[,] SecsSendQue = new Byte[8, 1000];
        public int SecsSendQuePointer1 = 0;
        public int SecsSendQuePointer2 = 0;
        public Byte[] EventData = new Byte[512];

        public System.Threading.Timer timerProcessSecsMessage = null;
        private int timerProcessSecsMessageBusy = 0; // 1 while a tick runs, so the next tick does not enter it again

        public SecsSerialComObject()
        {
            // Each 50 ms tick is one step of the state machine and one count of the tick timers.
            timerProcessSecsMessage = new System.Threading.Timer(this.timerMessageProcessorCallback, null, 0, 50);
        }

        public void reportEvent(string EventMessage)
        {
            AppendLog?.Invoke(LOGTYPE.INFO, LOGSESSION.SECS1, DIRECTION.NONE, EventMessage);
        }

        public void reportError(string Errorcode)
        {
            AppendLog?.Invoke(LOGTYPE.ERROR, LOGSESSION.SECS1, DIRECTION.NONE, Errorcode);
            AppendToLogFile?.Invoke(LOGTYPE.ERROR, LOGSESSION.SECS1, DIRECTION.NONE, Errorcode, secs1receivebuffer, secs1charactersreceived);
        }

        public void timerMessageProcessorCallback(object state)
        {
            // The atomic exchange makes an overlapping tick skip instead of running the state
            // machine on two threads at once.
            if (Interlocked.Exchange(ref timerProcessSecsMessageBusy, 1) == 1) return;
            SecsProcessor();
            timerProcessSecsMessageBusy = 0;
        }

        /// <summary>
        /// Returns to idle and zeroes both tick timers, dropping any half-received block or send in
        /// progress; the send queue is left as it is.
        /// </summary>
        public void Reset()
        {
            SecsMessageWaiting = false;
            secstimer1 = 0;
            secstimer2 = 0;
            secs1_flag = 0x00;
        }

        public void SecsProcessor()
        {
            // Runs first so a queued send can start only while idle; once it sets 0x0A, the switch
            // below sends ENQ in the same tick.
            TestForSecsMessageReadyToSend();

            if (SecsMessageWaiting)
            {
                // Called on the timer thread; the waiting flag is cleared only after the delegate
                // returns.
                ProcessReceivedMessage?.Invoke();
                SecsMessageWaiting = false;
            }

            // The timers stop at zero, and the states test for zero to detect a timeout.
            if (secstimer1 > 0) secstimer1--;
            if (secstimer2 > 0) secstimer2--;

            switch (secs1_flag)
            {
                case 0x00:
                    secs1_idle();
                    break;
                case 0x01:
                    waiting_for_length();
                    break;
                case 0x02:
                    read_me_a_character();
                    break;
                case 0x03:
                    have_secs_message();
                    break;
                case 0x0A:
                    initiate_block_transmit();
                    break;
                case 0x0B:
                    waiting_for_eot();
                    break;
                case 0x0C:
                    waiting_for_ack();
                    break;
                default:
                    secs1_flag = 0x00;
                    break;
            }
        }

        void secs1_idle()
        {
            // Equal receive and read positions in the base buffer mean no unread character.
            if (LastCharacterRecieved == LastCharacterRead) return;
            char c = (char)GetLastChar();
            // Any other byte received while idle is consumed and ignored.
            if (c == enq)
            {
                // Answering ENQ with EOT grants the line; the sender then has secstimer2 ticks to
                // deliver the length byte.
                sendToSecsSerialPort(this.Eot);
                secs1_flag = 0x01;
                secstimer2 = MainForm.main.settings.Secs1Timer2_ReLoadValue * 20;
            }
        }

        void waiting_for_length()
        {
            if (secstimer2 == 0x00)
            {
                secs1_flag = 0x00;
                sendToSecsSerialPort(this.Nak);
                MainForm.main.statisticsData.SecsReceivedMessageTotalErrorNum++;
                MainForm.main.statisticsData.SecsReceivedMessageTimeoutErrorNum++;
                reportError("Waiting for Length byte TimeOut");
            }
            else
            {
                if (LastCharacterRecieved == LastCharacterRead) return;
                byte c = GetLastChar();
                secs1receivebuffer[0] = c;
                // Example: a length byte of 10 sets secs1bytesleft to 12, ten block bytes plus two
                // checksum bytes, stored from index 1 after the length at index 0.
                secs1bytesleft = Convert.ToInt32(c);
                secs1bytesleft += 2; //add two checksum 
                secs1receivepointer = 1;
                secstimer1 = MainForm.main.settings.Secs1Timer1_ReLoadValue * 20;
                secs1charactersreceived = 1;
                secs1_flag = 0x02;
            }
        }

        void read_me_a_character()
        {
            if (secstimer1 == 0x00)
            {
                secs1_flag = 0x00;
                sendToSecsSerialPort(this.Nak);
                MainForm.main.statisticsData.SecsReceivedMessageTotalErrorNum++;
                MainForm.main.statisticsData.SecsReceivedMessageTimeoutErrorNum++;
                reportError("TimeOut waiting for characters in message");
            }
            else
            {
                // Reads whatever is available this tick; if the buffer runs dry it returns and
                // continues on a later tick with the pointer and count kept, until secstimer1 runs
                // out.
                while (secs1bytesleft != 0)
                {
                    if (LastCharacterRecieved == LastCharacterRead) return;
                    byte c = GetLastChar();
                    secs1receivebuffer[secs1receivepointer] = c;
                    secs1receivepointer++;
                    secs1charactersreceived++;
                    secs1bytesleft--;
                }
                //we have the secs message
                if (!checksumreceivecheck())
                {
                    checksumfailed++;
                    secs1_flag = 0x00;
                    sendToSecsSerialPort(Nak);
                    MainForm.main.statisticsData.SecsReceivedMessageTotalErrorNum++;
                    MainForm.main.statisticsData.SecsReceivedMessageCheckSumErrorNum++;
                    reportError("Rcv Cksum Err");
                }
                else
                {
                    // we have the complete message ready to process. 
                    secs1_flag = 0x03;
                    checksum_passed++;
                    // The accepted block is parsed on the next tick through state 0x03.
                    sendToSecsSerialPort(Ack);
                }
            }
        }

        void have_secs_message()
        {
            secs1_flag = 0x00;
            // Blocks whose length byte is below 10, the size of a SECS-I header, are acknowledged
            // but never parsed.
            if (secs1receivebuffer[0] < 10) return;
            // A successful parse sets SecsMessageWaiting, so the next SecsProcessor tick calls
            // ProcessReceivedMessage.
            if (LastMessageReceived.Parse(secs1receivebuffer)) SecsMessageWaiting = true;
            else
            {
                MainForm.main.statisticsData.SecsReceivedMessageTotalErrorNum++;
                MainForm.main.statisticsData.SecsReceivedMessageParsingErrorNum++;
                reportError("Secs message Parsing error.");
                return;
            }
            SecsRcvGuiDirty = true;
            // A received message clears the response countdown that initiate_block_transmit sets
            // to 3.
            MainForm.main.WaitRespondCountDown = 0;
        }

        void initiate_block_transmit()
        {
            // Every attempt, retries included, starts here with ENQ and gives the other side
            // secstimer2 ticks to answer with EOT.
            sendToSecsSerialPort(Enq);
            secstimer2 = MainForm.main.settings.Secs1Timer2_ReLoadValue * 20;
            secs1_flag = 0x0B;
            MainForm.main.WaitRespondCountDown = 3;
        }

        void waiting_for_eot()
        {
            if (secstimer2 == 0)
            {
                // On timeout the send goes back to 0x0A while numberofretriesleft is at least 1;
                // for example a reload value of 3 gives up to four ENQs before the send is
                // reported as failed.
                if (numberofretriesleft < 1)
                {
                    secs1_flag = 0x00;
                    secssendfail++;
                    MainForm.main.statisticsData.SecsSendMessageTimeoutErrorNum++;
                    MainForm.main.statisticsData.SecsSendMessageTotalErrorNum++;
                    reportError("SECSII Send TIMEOUT");
                }
                else
                {
                    numberofretriesleft--;
                    secs1_flag = 0x0A;
                }
            }
            else
            {
                if (LastCharacterRecieved == LastCharacterRead) return;
                byte c = GetLastChar();
                // Any byte other than EOT, a competing ENQ included, ends the attempt at once
                // without a retry, and the message is not queued again.
                if (c != eot)
                {
                    secs1_flag = 0x00;
                    secssendfail++;
                    AppendLog?.Invoke(
                        LOGTYPE.ERROR, LOGSESSION.SECS1, DIRECTION.NONE, "SECSII Send TIMEOUT");
                }
                else // we have EOT send the data now
                {
                    // The block is the length byte, that many bytes and two checksum bytes, so a
                    // length of 10 writes 13 bytes. The checksum bytes come from the queued
                    // message as they are.
                    int length = secs_transmit_buffer[0];
                    length += 3;
                    // With no open port the state stays 0x0B, so secstimer2 runs out and the retry
                    // path above handles it.
                    if (serialPort == null) return;
                    if (!serialPort.IsOpen) return;
                    try
                    {
                        // Write errors are swallowed and the state still moves on to wait for ACK.
                        // secstimer2 is not reloaded, so the ACK wait uses what is left of the
                        // time set when ENQ was sent.
                        serialPort.Write(secs_transmit_buffer, 0, length);
                    }
                    catch (Exception) { }
                    secs1_flag = 0x0C;
                }
            }
        }

        void waiting_for_ack()
        {
            if (secstimer2 == 0)
            {
                // When the retries are used up after an ACK timeout, this path only counts the
                // failure in secssendfail and marks the send view dirty.
                if (numberofretriesleft < 1)
                {
                    secs1_flag = 0x00;
                    secssendfail++;
                    SecsSendGuiDirty = true;
                }
                else
                {
                    numberofretriesleft--;
                    secs1_flag = 0x0A;
                }
            }
            else
            {
                if (LastCharacterRecieved == LastCharacterRead) return;
                byte c = GetLastChar();
                // A byte other than ACK, such as NAK, uses a retry from ENQ, and with none left
                // counts as a send timeout.
                if (c == ack)
                {
                    secssendpass++;
                    secs1_flag = 0x00;
                }
                else if (numberofretriesleft < 1)
                {
                    secs1_flag = 0x00;
                    secssendfail++;
                    MainForm.main.statisticsData.SecsSendMessageTimeoutErrorNum++;
                    MainForm.main.statisticsData.SecsSendMessageTotalErrorNum++;
                    reportError("SECSII Send TimeOut");
                }
                else
                {
                    numberofretriesleft--;
                    secs1_flag = 0x0A;
                }
            }
        }

        /// <summary>
        /// Sums bytes 1 through the length byte and compares the result with the big-endian 16-bit
        /// value that follows. For example, a body of 0x01 0x02 with length 2 expects 0x00 0x03. At
        /// most 255 bytes of 255 give 65025, so the sum fits in 16 bits without wrapping.
        /// </summary>
        bool checksumreceivecheck()
        {
            int i = Convert.ToInt32(secs1receivebuffer[0]);
            secsmessagelength = i;
            int sum = 0;
            for (int k = 1; k < (i + 1); ++k)
            {
                int value = Convert.ToInt32(secs1receivebuffer[k]);
                sum += value;
            }

            int transmitChecksum = secs1receivebuffer[i + 2];
            transmitChecksum += secs1receivebuffer[i + 1] * 256;
            CHECKSUMreceiveD = transmitChecksum;
            CHECKSUMCALCULATED = sum;
            // Set whether or not the checksum matches.
            ReceivedSecsMessageUpdateReadyFlag = true;
            return (sum == transmitChecksum);
        }

        void parse_send_message()
        {
            // Parses the block just loaded into the transmit buffer; the ready flag is set only
            // when the parse succeeds.
            if (LastMessageSent.Parse(secs_transmit_buffer))
            {
                SentSecsMessageUpdateReadyFlag = true;
            }
        }

        /// <summary>
        /// Queues the message and also parses it into LastMessageSent straight away for the
        /// sent-message log; it is parsed again when it leaves the queue.
        /// </summary>
        public void SendSecsMessage(Byte[] data)
        {
            if (!serialPort.IsOpen)
                return;
            send_secs_message(data);
            LastMessageSent.Parse(data);
            MainForm.main.AddSentMessageToUserViewLog();
        }

        public void sendToSecsSerialPort(string s)
        {
            if (serialPort == null) return;
            if (!serialPort.IsOpen) return;
            try
            {
                serialPort.Write(s);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returns true even when the message was dropped as empty or because the queue was full.
        /// </summary>
        public Boolean send_secs_message(Byte[] message)
        {
            send_secs_message(message, 0);
            return (true);
        }
        public void send_secs_message(Byte[] message, byte stype)
        {
            if ((message == null) || (message.Length < 1)) return;
            // One slot always stays empty so full and empty can be told apart, so the ring holds
            // seven messages at most. For example, with write index 7 and read index 0, (7+1)&7 is
            // 0 and the message is silently dropped.
            if (((SecsSendQuePointer1 + 1) & 0x07) == SecsSendQuePointer2) return; // queue full
            // The stored length is one byte, so only messages of up to 255 bytes are read back
            // whole by TestForSecsMessageReadyToSend.
            SecsSendQue[SecsSendQuePointer1, 0] = (Byte)message.Length;
            SecsSendQue[SecsSendQuePointer1, 1] = stype;
            int i = 0;
            while (i < message.Length)
            {
                SecsSendQue[SecsSendQuePointer1, i + 2] = message[i];
                i++;
            }
            SecsSendQuePointer1++;
            SecsSendQuePointer1 = (SecsSendQuePointer1 & 0x07);
        }

        public void TestForIncomingMessages()
        {
            // Returns unless the receive ring has an entry and SecsMessageWaiting is already set.
            if (secsRecieveQuePointer1 == secsRecieveQuePointer2) return;
            if (!SecsMessageWaiting) return;
            // store the message
            Array.Copy(secsRecieveQue, (secsRecieveQuePointer2 * 1000) + 1, secs1receivebuffer, 0, secsRecieveQue[secsRecieveQuePointer2 * 1000]);
            secsRecieveQuePointer2++;
            secsRecieveQuePointer2 = secsRecieveQuePointer2 & 0x07;
            have_secs_message();
        }

        public void TestForSecsMessageReadyToSend()
        {
            // Only an idle machine starts a send, so a send never cuts into a block being
            // received.
            if (secs1_flag > 0) return;
            if (SecsSendQuePointer1 == SecsSendQuePointer2) return;
            // put the message into transmit buffer
            var length = SecsSendQue[SecsSendQuePointer2, 0];
            var secs1type = SecsSendQue[SecsSendQuePointer2, 1];
            byte[] message = new byte[length];
            if ((length > 0) & (length < (0x100)))
            {
                for (int i = 0; i < length; i++)
                {
                    message[i] = SecsSendQue[SecsSendQuePointer2, i + 2];
                }
            }
            SecsSendQuePointer2++;
            SecsSendQuePointer2 = SecsSendQuePointer2 & 0x07;
            // Copies over the front of the transmit buffer; later bytes keep older content, but
            // only the length byte plus 3 bytes are ever written out.
            Array.Copy(message, secs_transmit_buffer, message.Length);
            parse_send_message();
            // Retries are reloaded for each message from settings.
            numberofretriesleft = MainForm.main.settings.SecsRetrys_ReloadValue;
            // Because this runs at the start of SecsProcessor, state 0x0A makes the switch send
            // ENQ in the same tick.
            secs1_flag = 0x0A;
            secstimer1 = MainForm.main.settings.Secs1Timer1_ReLoadValue * 20;
        }
    }
}
