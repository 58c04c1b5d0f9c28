/*
 * Appends one line, 'MM/dd/yyyy HH:mm:ss,type,dir,log', to a file named after the lower-cased
 * session plus '.log', in a folder under the user's Personal folder, created if missing. A static
 * writer lock serializes appends.
 */
using System;
using System.IO;
using System.Threading;
using CALLANOR.UiCtrl;

namespace CALLANOR.Utils
{
    public class LogWriter
    {
        static ReaderWriterLock locker = new ReaderWriterLock();

        public static void WriteLog(LOGSESSION session, LOGTYPE type, DIRECTION dir, string log)
        {
            string documentPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            string folderPath = documentPath + "/CALLANOR";
            if (Directory.Exists(folderPath) == false) Directory.CreateDirectory(folderPath);
            string logPath = folderPath + "/" + session.ToString().ToLower() + ".log";

            // IsWriterLockHeld is true only for the thread already holding the lock, so a nested
            // call there returns without writing.
            if (locker.IsWriterLockHeld) return;
            try
            {
                locker.AcquireWriterLock(int.MaxValue);
                using (StreamWriter sw = File.AppendText(logPath))
                {
                    sw.WriteLine(DateTime.Now.ToString("MM/dd/yyyy HH:mm:ss") + "," + type.ToString() + "," + dir.ToString() + "," + log);
                }
            }
            finally { locker.ReleaseWriterLock(); }
        }
    }
}
