using System;
using System.IO.Ports;
using System.Threading;
using CALLANOR.UiCtrl;

namespace CALLANOR.Controls
{
    /// <summary>
    /// Base of the serial line objects: the port, a receive ring filled by a background read
    /// loop (Mono never raises SerialPort.DataReceived) and the write helpers.
    /// </summary>
    public class SerialComObject
    {
        public delegate void SecsMessageReceivedDelegate(byte[] data, int size);
        public delegate void LogDelegate(LOGTYPE type, LOGSESSION session, DIRECTION dir, string log);
        public delegate void LogFileDelegate(LOGTYPE type, LOGSESSION session, DIRECTION dir, string log, byte[] data, int size);
        public delegate void SimpleDelegate();

        public const int RECEIVE_RING_SIZE = 8192;

        public string Enq = "\x05";
        public string Eot = "\x04";
        public string Ack = "\x06";
        public string Nak = "\x15";

        public SerialPort serialPort = null;
        public byte[] ReceiveRing = new byte[RECEIVE_RING_SIZE];
        public int LastCharacterRecieved = 0;
        public int LastCharacterRead = 0;
        public int SimpleMessageWaiting = 0;
        public byte[] ReceiveRawData = new byte[256];
        public int ReceiveRawDataSize = 0;

        private Thread readThread = null;

        public bool IsOpen
        {
            get { return serialPort != null && serialPort.IsOpen; }
        }

        public void Open(string portName, int baudRate)
        {
            Close();
            serialPort = new SerialPort(portName, baudRate, Parity.None, 8, StopBits.One);
            serialPort.ReadTimeout = 100;
            serialPort.Open();
            FlushBuffer();
            readThread = new Thread(ReadLoop) { IsBackground = true };
            readThread.Start();
        }

        public void Close()
        {
            SerialPort port = serialPort;
            serialPort = null;
            if (port == null) return;
            try { port.Close(); } catch (Exception) { }
            readThread?.Join(500);
            readThread = null;
        }

        private void ReadLoop()
        {
            byte[] buffer = new byte[256];
            SerialPort port = serialPort;
            while (port != null && port == serialPort && port.IsOpen)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException) { continue; }
                catch (Exception) { break; }
                for (int i = 0; i < count; i++)
                {
                    ReceiveRing[LastCharacterRecieved] = buffer[i];
                    LastCharacterRecieved = (LastCharacterRecieved + 1) % RECEIVE_RING_SIZE;
                    if (buffer[i] == 13 || buffer[i] == 10) SimpleMessageWaiting++;
                }
            }
        }

        public byte GetLastChar()
        {
            byte c = ReceiveRing[LastCharacterRead];
            LastCharacterRead = (LastCharacterRead + 1) % RECEIVE_RING_SIZE;
            return c;
        }

        public bool ReceivedCharactersWaiting()
        {
            return LastCharacterRecieved != LastCharacterRead;
        }

        public virtual void FlushBuffer()
        {
            LastCharacterRead = LastCharacterRecieved;
            SimpleMessageWaiting = 0;
            ReceiveRawDataSize = 0;
        }

        public bool Write(byte data)
        {
            return Write(new byte[] { data });
        }

        public bool Write(string data)
        {
            return Write(System.Text.Encoding.ASCII.GetBytes(data));
        }

        private bool Write(byte[] data)
        {
            if (!IsOpen) return false;
            try
            {
                serialPort.Write(data, 0, data.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
