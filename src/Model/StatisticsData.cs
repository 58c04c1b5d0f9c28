/*
 * Holds a snapshot of runtime statistics: program times, CPU and memory readings, counts, times
 * and last contents of HSMS, SECS and simple messages in each direction, and SECS error counters.
 * Nothing here computes the figures. Other code sets the properties, and WriteFile dumps them all
 * as a two-column CSV.
 */
using System;
using System.Text;

namespace CALLANOR.Model
{
    public class StatisticsData
    {
        /// <summary>
        /// Plain holders: no averaging, maximum or minimum logic exists in this class, so the Mean,
        /// Max and Min values are only as current as their last assignment.
        /// </summary>
        public DateTime ProgramStartTime { get; set; }
        public DateTime ProgramCurrentTime { get; set; }
        public float MinCpuTemperature { get; set; }
        public DateTime MinCpuTempTime { get; set; }
        public float CurrentCpuTemperature { get; set; }
        public DateTime CurrentCpuTempTime { get; set; }
        public float MeanCpuTemperature { get; set; }
        public float CpuUsage { get; set; }
        public float CurrentMemoryUsage { get; set; }
        public float MaxMemoryUsage { get; set; }
        public DateTime MaxMemoryUsageTime { get; set; }
        public float MeanMemoryUsage { get; set; }
        public long HsmsReceivedMessageNum { get; set; }
        public DateTime LastHsmsReceivedMessageTime { get; set; }
        public string LastHsmsReceivedMessage { get; set; }
        public long HsmsSentMessageNum { get; set; }
        public DateTime LastHsmsSentMessageTime { get; set; }
        public string LastHsmsSentMessage { get; set; }
        public long SecsReceivedMessageNum { get; set; }
        public DateTime LastSecsReceivedMessageTime { get; set; }
        public string LastSecsReceivedMessage { get; set; }
        public long SecsSentMessageNum { get; set; }
        public DateTime LastSecsSentMessageTime { get; set; }
        public string LastSecsSentMessage { get; set; }
        public long SecsReceivedMessageTotalErrorNum { get; set; }
        public long SecsSendMessageTotalErrorNum { get; set; }
        public long SecsReceivedMessageCheckSumErrorNum { get; set; }
        public long SecsReceivedMessageParsingErrorNum { get; set; }
        public long SecsReceivedMessageTimeoutErrorNum { get; set; }
        public long SecsSendMessageTimeoutErrorNum { get; set; }
        public long SimpleReceivedMessageNum { get; set; }
        public DateTime LastSimpleReceivedMessageTime { get; set; }
        public string LastSimpleReceivedMessage { get; set; }
        public long SimpleSentMessageNum { get; set; }
        public DateTime LastSimpleSentMessageTime { get; set; }
        public string LastSimpleSentMessage { get; set; }

        /// <summary>
        /// Rows come from reflection over every public instance property, so a new property gets a
        /// row with no change here; the row order is whatever reflection returns. The file is
        /// overwritten if it exists, and IO errors reach the caller.
        /// </summary>
        public void WriteFile(string filepath)
        {
            // 创建一个StringBuilder用于存储CSV文件的内容
            StringBuilder sb = new StringBuilder();

            // 添加CSV文件的列名
            sb.AppendLine("Property,Value");

            // 获取属性名
            System.Reflection.PropertyInfo[] propertyInfos = this.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance);
            foreach (System.Reflection.PropertyInfo propertyInfo in propertyInfos)
            {
                string propertyName = propertyInfo.Name;
                var propertyValue = propertyInfo.GetValue(this, null);
                // A value with a comma, quote or line break is quoted, its quotes doubled.
                string text = Convert.ToString(propertyValue);
                // Convert.ToString turns a null message into an empty string, giving a row like
                // "LastSecsSentMessage,". DateTime and float values use the current culture, so a
                // decimal comma such as 36,5 is written quoted as "36,5".
                if (text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                    propertyValue = "\"" + text.Replace("\"", "\"\"") + "\"";
                // Names are written as they are, since identifiers never need quoting; for example
                // the value say "hi" ends up in the second column as "say ""hi""".
                sb.AppendLine(string.Format("{0},{1}", propertyName, propertyValue));
            }

            // 将CSV文件的内容写入文件中
            System.IO.File.WriteAllText(filepath, sb.ToString());
        }
    }
}
