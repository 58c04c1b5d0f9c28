using System;
using SmlHelper;
using Secs4Net;       
using CALLANOR.Utils;

namespace CALLANOR.Control
{
    public class SecsSerialData
    {
        public byte[] Data = new byte[300];
        public int DataLength;                                      // Raw Data長度

        public byte Id;
        public byte Stream;
        public byte ReceivedWbit;
        public byte Function;
       
        public byte Block0;                                         // blck 1&2都不大於7f時   (R_BT 計數記號)
        public byte Block1;                                         // blck 1或2或都大於7f時  (S_BT 計數記號)
        public byte SystemByte1;
        public byte SystemByte2;
        public byte SystemByte3;
        public byte SystemByte4;
        
        public int CheckSum;


        public string ToString()
        {
            return string.Format("S{0}F{1}", Stream, Function);
        }

        // 以十六進位,顯示Raw Data內容
        public string RawDataInHexToString()
        {
           return Global.RawDataInHexToString(Data, DataLength); 
        }


        /// <summary>
        /// 解析SECS原始訊息
        /// </summary>
        /// <param name="RawData">原始格式SECS訊息</param>
        /// <returns>是否解析成功</returns>
        public bool Parse(byte[] RawData)
        {
            if(RawData.Length < 13)  // 小於13 byte的資料 ( 不符合SECS規格 ) 
                return false;

            // RawData[0] is read after the length check, so an empty array returns false. Frame
            // size is this byte plus 3, e.g. 10 gives 13 bytes, the last two being the checksum.
            int aLength = Convert.ToInt32(RawData[0])+3;
            
            if(aLength >= 300)
                return false;

            if(RawData.Length < aLength)
                return false;

            Array.Copy(RawData, Data, aLength);
             
            DataLength = aLength;

            Id                = RawData[2];
            // The low 7 bits are the stream code. The high bit is kept separately in ReceivedWbit
            // as 128 or 0.
            Stream            = (byte)(RawData[3] % 128);               // 取出 S碼
            ReceivedWbit      = (byte)(RawData[3] & 128);
            Function          = RawData[4];
          
            // Bytes 5 and 6 are not stored in any field.
            SystemByte1       = RawData[7];
            SystemByte2       = RawData[8];
            SystemByte3       = RawData[9];
            SystemByte4       = RawData[10];

            // Checksum is big-endian, high byte first, e.g. 0x12, 0x34 gives 0x1234.
            CheckSum          = RawData[aLength-2]*256 + RawData[aLength-1];

            return true;
        }

        public SecsMessage ToSML()
        {
            // Converts the whole 300-byte buffer, not just the first DataLength bytes. Bytes
            // beyond the frame may remain from an earlier Parse.
            return Data.ToSecsMessage();             
        }


        /// <summary>
        /// 將System Byte(4 byte) , 換算成 Normal String
        /// </summary>
        /// <returns></returns>
        public string ToStringForSystemByte()
        {
            return string.Format("{0}", (SystemByte1 << 24) | (SystemByte2 << 16) | (SystemByte3 << 8) | SystemByte4);                      
        }
    }            

 }
