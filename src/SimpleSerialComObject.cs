/*
 * Polls the serial link every 50 ms for pending simple-protocol lines. It collects bytes into the
 * inherited receive buffer until CR, LF or 255 bytes, then passes lines longer than one byte to
 * the ProcessReceivedMessage delegate. It also sends one-byte commands, logs success or failure
 * through AppendLog and remembers the byte sent. SimpleMessageWaiting, ReceiveRawData and
 * ReceiveRawDataSize are base-class state shared with this polling.
 */
using System;
using System.IO.Ports;
using System.Threading;
using Secs4Net;
using CALLANOR.Controls;
using CALLANOR.UiCtrl;

namespace CALLANOR
{
    namespace Control
    {
        public class SimpleSerialComObject : SerialComObject
        {

            // define the serial command characters
            public const byte SOL = 0x51;           // 81
            private byte lastCommandSent;

            public SerialComObject.SecsMessageReceivedDelegate ProcessReceivedMessage;
            public SerialComObject.LogDelegate AppendLog;
            public SerialComObject.LogFileDelegate AppendToLogFile;
            public System.Threading.Timer timerProcessSimpleMessage = null;

            public SimpleSerialComObject()
            {
                // This timer is used to process the simple protocol commands
                timerProcessSimpleMessage = new System.Threading.Timer(new TimerCallback(timerMessageProcessorCallback), null, 0, 50);

            }

            public void timerMessageProcessorCallback(object state)
            {
                Byte newByte = 0;

                // if nothing is waiting just return
                if (this.SimpleMessageWaiting == 0) return;

                ReceiveRawDataSize = 0;
                // Caps a line at 255 bytes. The loop also stops when no characters are waiting, or
                // on CR (13) or LF (10), which is never stored.
                while (ReceiveRawDataSize < 255)
                {
                    if (this.ReceivedCharactersWaiting() == false)
                    {
                        break;
                    }

                    newByte = this.GetLastChar();

                    if ((newByte == 13) || (newByte == 10))
                    {
                        break;
                    }

                    ReceiveRawData[ReceiveRawDataSize] = newByte;
                    ReceiveRawDataSize++;
                }

                // One pending message is consumed per tick, even if the loop stopped without
                // seeing a terminator.
                SimpleMessageWaiting--;

                // A one-byte line is dropped, while "OK\r" gives size 2 and is passed on.
                if (ReceiveRawDataSize > 1)
                {
                    this.ProcessReceivedMessage?.Invoke(ReceiveRawData, ReceiveRawDataSize);
                }
            }

            public void recievedPingReply()
            {
                sendSingleCharacterCommand("Sending PING command 0x7", 0x7);
            }

            // sends single character commands to the target
            public void sendSingleCharacterCommand(string NotificationString, byte CharacterValue)
            {
                if (Write(CharacterValue) != false)
                {
                    AppendLog?.Invoke(LOGTYPE.INFO, LOGSESSION.SIMPLE, DIRECTION.GOOUT, NotificationString);
                }
                else
                {
                    AppendLog?.Invoke(LOGTYPE.ERROR, LOGSESSION.SIMPLE, DIRECTION.NONE, "Can't send data thru Simple Serial COM.");
                }

                // Recorded whether or not the write succeeded.
                lastCommandSent = CharacterValue;

            } // END SINGLE COMMAND HANDLE

        } // End Class
    }     //end namespace Control
}         // End namespace CALLANOR
