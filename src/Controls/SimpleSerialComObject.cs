/*
 * Reads line-based replies and single control bytes from a serial device on a 50 ms timer, and
 * sends one-byte commands with logging. Each tick drains available characters into ReceiveRawData.
 * CR or LF passes the collected line to ProcessReceivedMessage, byte 6 is logged as a ping reply,
 * and byte 7 is answered by writing 6. A partial line survives between ticks, because
 * ReceiveRawDataSize is reset only on a terminator, a control byte or overflow.
 */
using System.IO.Ports;
using System.Threading;
using CALLANOR.Utils;
using Secs4Net;
using static CALLANOR.Controls.SerialComObject;
using CALLANOR.UiCtrl;

namespace CALLANOR.Controls
{
    public class SimpleSerialComObject : SerialComObject
    {
        public const byte SOL = 0x51;
        private byte lastCommandSent;
        public SecsMessageReceivedDelegate ProcessReceivedMessage;
        public LogDelegate AppendLog;
        public LogFileDelegate AppendToLogFile;
        public Timer timerProcessSimpleMessage = null;
        private int timerProcessSimpleMessageBusy = 0; // 1 while a tick runs, so the next tick does not enter it again

        public SimpleSerialComObject()
        {
            timerProcessSimpleMessage = new Timer(this.timerProcessSimpleMessageCallback, null, 0, 50);
        }

        private void timerProcessSimpleMessageCallback(object state)
        {
            // The atomic exchange makes an overlapping tick skip instead of reading the buffer on
            // two threads.
            if (Interlocked.Exchange(ref timerProcessSimpleMessageBusy, 1) == 1) return;
            timerMessageProcessorCallback(state);
            timerProcessSimpleMessageBusy = 0;
        }

        public override void FlushBuffer()
        {
            base.FlushBuffer();
            // Setting both positions to 0 makes them equal, which the callback treats as nothing
            // left to read.
            LastCharacterRecieved = 0;
            LastCharacterRead = 0;
        }

        public void timerMessageProcessorCallback(object state)
        {
            if (LastCharacterRecieved == LastCharacterRead) return;

            byte c = 0;
            while (ReceiveRawDataSize < 255)
            {
                // Leaving when the buffer runs dry keeps ReceiveRawDataSize, so the line continues
                // on the next tick.
                if (LastCharacterRecieved == LastCharacterRead) return;
                c = GetLastChar();
                switch (c)
                {
                    case 10: // nl
                    case 13: // cr
                        // Empty lines are passed on too, so a CR LF pair gives two calls, the
                        // second with size 0.
                        ProcessReceivedMessage?.Invoke(ReceiveRawData, ReceiveRawDataSize);
                        ReceiveRawDataSize = 0;
                        return;
                    case 6: // ack
                        AppendLog?.Invoke(LOGTYPE.INFO, LOGSESSION.SIMPLE, DIRECTION.GOOUT, "Ping rely 0x6");
                        ReceiveRawDataSize = 0;
                        return;
                    case 7:
                        // The reply to byte 7 is neither logged nor checked for success.
                        Write((byte)6);
                        ReceiveRawDataSize = 0;
                        return;
                    default:
                        ReceiveRawData[ReceiveRawDataSize] = c;
                        ReceiveRawDataSize++;
                        break;
                }
            }
            ReceiveRawDataSize = 0; // 255 bytes without a line end: drop them and start a new line
        }

        public void recievedPingReply()
        {
            // Sends byte 7 and logs the given text; a device answering with 6 shows up as the
            // ping-reply log in the callback.
            sendSingleCharacterCommand("Sending PING command 0x7", 7);
        }

        //send a command to the serial device.
        public void sendSingleCharacterCommand(string NotificationString, byte CharacterValue)
        {
            if (Write(CharacterValue))
            {
                AppendLog?.Invoke(LOGTYPE.INFO, LOGSESSION.SIMPLE, DIRECTION.GOOUT, NotificationString);
            }
            else
            {
                AppendLog?.Invoke(LOGTYPE.ERROR, LOGSESSION.SIMPLE, DIRECTION.NONE, "Can't send data thru Simple Serial COM.");
            }

            // Recorded even when the write failed.
            lastCommandSent = CharacterValue;
        }
    }
}
