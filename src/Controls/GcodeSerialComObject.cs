/*
 * Reads line-terminated replies from a serial device on a 50 ms timer, hands each line to a
 * delegate, and sends text commands with logging. A timer tick does work only when the base class
 * counts a waiting message in SimpleMessageWaiting. It then pulls characters until CR or LF, the
 * 255-byte limit, or an empty buffer, and lowers that count by one per pass. Sends go through the
 * base Write and report success or failure through AppendLog.
 */
using System.IO.Ports;
using System.Threading;
using CALLANOR.Utils;
using Secs4Net;
using static CALLANOR.Controls.SerialComObject;
using CALLANOR.UiCtrl;

namespace CALLANOR.Controls
{
    public class GcodeSerialComObject : SerialComObject
    {
        public const byte SOL = 0x51;
        private string lastCommandSent;
        public SecsMessageReceivedDelegate ProcessReceivedMessage;
        public LogDelegate AppendLog;
        public LogFileDelegate AppendToLogFile;
        public Timer timerProcessSimpleMessage = null;
        private int timerProcessSimpleMessageBusy = 0; // 1 while a tick runs, so the next tick does not enter it again

        public GcodeSerialComObject()
        {
            // Due time 0 starts the timer at once, and it fires every 50 ms on a thread-pool
            // thread, so two ticks can overlap; the busy flag guards against that.
            timerProcessSimpleMessage = new Timer(this.timerMessageProcessorCallback, null, 0, 50);
        }

        public void timerMessageProcessorCallback(object state)
        {
            if (SimpleMessageWaiting == 0) return;
            // Interlocked.Exchange sets the flag and returns the old value in one atomic step, so
            // a tick that finds it already at 1 returns without touching the receive buffer.
            if (Interlocked.Exchange(ref timerProcessSimpleMessageBusy, 1) == 1) return;

            byte c = 0;
            ReceiveRawDataSize = 0;
            while (ReceiveRawDataSize < 255)
            {
                if (!ReceivedCharactersWaiting()) break;
                c = GetLastChar();
                // The CR or LF ends the line and is consumed but not stored; for example the bytes
                // "ok\r" store 'o' and 'k' and leave the size at 2.
                if ((c == 13) | (c == 10)) break;

                ReceiveRawData[ReceiveRawDataSize] = c;
                ReceiveRawDataSize++; // adjust to be the correct number
            }
            SimpleMessageWaiting--;

            // Lines of zero or one byte are dropped without calling the delegate, so a
            // single-character reply is never passed on.
            if (ReceiveRawDataSize > 1)
            {
                ProcessReceivedMessage?.Invoke(ReceiveRawData, ReceiveRawDataSize);
            }
            timerProcessSimpleMessageBusy = 0;
        }

        //send a command to the serial device.
        public void sendCommand(string command)
        {
            if (Write(command))
            {
                AppendLog?.Invoke(LOGTYPE.INFO, LOGSESSION.SIMPLE, DIRECTION.GOOUT, command);
            }
            else
            {
                AppendLog?.Invoke(LOGTYPE.ERROR, LOGSESSION.SIMPLE, DIRECTION.NONE, "Can't send data thru Simple Serial COM.");
            }

            // Recorded even when the write failed.
            lastCommandSent = command;
        }
    }
}
