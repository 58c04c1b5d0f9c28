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
        public string ToString()
        {
            string returnString = string.Format("S{0}F{1}", Stream, Function);
            return returnString;
        }

        public string RawDataInHexToString()
        {
            return Global.RawDataInHexToString(Data, DataLength);
        }

        public bool Parse(byte[] RawData)
        {
            int dataLength = Convert.ToInt32(RawData[0]) + 3;
            if (RawData.Length < 14) return (false);
            if (dataLength >= 300) return (false);

            Array.Copy(RawData, Data, dataLength);
            DataLength = dataLength;
            Id = RawData[2];
            Stream = (byte)(RawData[3] % 128);
            ReceivedWbit = (byte)(RawData[3] & 0x80);
            Function = RawData[4];
            SystemByte1 = RawData[7];
            SystemByte2 = RawData[8];
            SystemByte3 = RawData[9];
            SystemByte4 = RawData[10];
            CheckSum = RawData[dataLength - 2] + RawData[dataLength - 1] * 0x100;

            return true;
        }

        public SecsMessage ToSML()
        {
            return Data.ToSecsMessage();
        }

        public string ToStringForSystemByte()
        {
            return string.Format("{0}", (SystemByte1 << 4) + (SystemByte2 << 3) + (SystemByte2 << 2) + SystemByte1);
        }
    }
}
