/*
 * Starts the application. On Unix-like systems it first launches sudo commands that put a shared
 * library and its links in place when they are missing and that keep the display from blanking. It
 * then routes both unhandled-exception events to one handler that logs the error, shows it and
 * exits, and finally runs MainForm.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using CALLANOR.Utils;

namespace CALLANOR
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                // One Process and one ProcessStartInfo are reused, and each Start launches a new
                // process with the current Arguments without waiting for it, so later commands may
                // begin before earlier ones finish.
                Process p = new Process();
                ProcessStartInfo info = new ProcessStartInfo();
                info.FileName = "sudo";
               
                

                if (!File.Exists("/usr/lib/libopen62541.so.1.1.1"))
                {
                    info.Arguments = "sudo cp -rf /home/pi/jalvilin/libopen62541.so.1.1.1  /usr/lib";
                    p.StartInfo = info;
                    p.Start();
                }
                if (!File.Exists("/usr/lib/libopen62541.so"))
                {
                    info.Arguments = "sudo ln -s /usr/lib/libopen62541.so.1.1.1  /usr/lib/libopen62541.so";
                    p.StartInfo = info;
                    p.Start();
                }
                if (!File.Exists("/usr/lib/libopen62541.so.1"))
                {
                    info.Arguments = "sudo ln -s /usr/lib/libopen62541.so.1.1.1  /usr/lib/libopen62541.so.1";
                    p.StartInfo = info;
                    p.Start();
                }
                // These display commands run on every Unix start, whether or not the library steps
                // ran.
                info.Arguments = "xset s noblank";
                p.StartInfo = info;
                p.Start();
                info.Arguments = "xset -dpms";
                p.StartInfo = info;
                p.Start();
                info.Arguments = "xset s off";
                p.StartInfo = info;
                p.Start();
            }
            // Both handlers are attached before Application.Run, so exceptions raised while the
            // form runs reach HandleUnhandledException.
            AppDomain.CurrentDomain.UnhandledException += (sender, args) => HandleUnhandledException(args.ExceptionObject as Exception);
            Application.ThreadException += (sender, args) => HandleUnhandledException(args.Exception);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
        private static void HandleUnhandledException(Exception e)
        {
            // Appends the local time and the exception's full text as one entry in
            // ExceptionLog.txt, creating the file if absent.
            File.AppendAllLines(Global.GetDocumentFolder() + "/ExceptionLog.txt", new string[] { DateTime.Now.ToString() + "\n" + e.ToString() });
            MessageBox.Show("An exceptional error has occurred.\n" + e.ToString(), "Exception", MessageBoxButtons.OK);
            Application.Exit();
        }
    }
}
