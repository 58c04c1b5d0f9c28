/*
 * Holds one SECS-I block copied from a raw buffer and exposes its header fields, checksum and text
 * forms. Parse reads the length byte, then the 10-byte header, then the data, then a two-byte
 * checksum. ToSML converts the stored bytes with the ToSecsMessage extension.
 */
using System;
using Secs4Net;
using SmlHelper;
using static CALLANOR.MainForm;
using CALLANOR.Utils;

namespace CALLANOR.Controls
{
    public class SecsSerialData
    {
        public Byte[] Data = new Byte[300];
        public int DataLength;
        public byte Id;
        public byte Stream;
        public byte ReceivedWbit;
        public byte Function;
        public byte Block0;
        public byte Block1;
        public byte SystemByte1;
        public byte SystemByte2;
        public byte SystemByte3;
        public byte SystemByte4;
        public int CheckSum;
        /// <summary>
        /// Declared without override, so a call through an object reference uses object.ToString
        /// instead.
        /// </summary>
        public string ToString()
        {
            return string.Format("S{0}F{1}", Stream, Function);
        }

        public string RawDataInHexToString()
        {
            return Global.RawDataInHexToString(Data, DataLength);
        }

        public bool Parse(byte[] RawData)
        {
            // Rejects buffers shorter than 13 bytes: the length byte, the 10-byte header and two
            // checksum bytes.
            if (RawData.Length < 13) return (false);
            // Example: a length byte of 10 copies 13 bytes; the 300-byte Data array limits the
            // length byte to 296.
            int dataLength = Convert.ToInt32(RawData[0]) + 3;
            if (dataLength >= 300) return (false);
            if (RawData.Length < dataLength) return (false);

            Array.Copy(RawData, Data, dataLength);
            DataLength = dataLength;
            // Index 1 is not read, so Id holds only the byte at index 2.
            Id = RawData[2];
            // The top bit of the stream byte is the W-bit; for example 0x81 gives stream 1 and
            // ReceivedWbit 0x80.
            Stream = (byte)(RawData[3] % 128);
            ReceivedWbit = (byte)(RawData[3] & 0x80);
            Function = RawData[4];
            // System bytes sit at indexes 7 to 10; indexes 5 and 6 are not copied into Block0 or
            // Block1.
            SystemByte1 = RawData[7];
            SystemByte2 = RawData[8];
            SystemByte3 = RawData[9];
            SystemByte4 = RawData[10];
            // The big-endian checksum is taken from the last two bytes of the block.
            CheckSum = RawData[dataLength - 2] * 0x100 + RawData[dataLength - 1];

            return true;
        }

        public SecsMessage ToSML()
        {
            return Data.ToSecsMessage();
        }

        public string ToStringForSystemByte()
        {
            // Joins the four system bytes big-endian into an int, so a first byte of 0x80 or more
            // prints negative; for example 0x80, 0, 0, 1 prints -2147483647.
            return string.Format("{0}", (SystemByte1 << 24) | (SystemByte2 << 16) | (SystemByte3 << 8) | SystemByte4);
        }
    }
}
