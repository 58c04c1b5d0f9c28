/*
 * Wraps one MainForm per test: the constructor builds it, sets its OpcPort to a currently free
 * loopback port, shows it and pumps messages. Find and Click reach controls by name and raise
 * their click through the protected OnClick. WaitFor keeps the message loop turning while a test
 * waits, and Dispose closes and disposes the window.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CALLANOR.Tests
{
    /// <summary>Opens the program's own main window for a test and closes it again.</summary>
    public sealed class TestForm : IDisposable
    {
        public readonly MainForm Form;

        public TestForm()
        {
            Form = new MainForm();
            Form.settings.OpcPort = FreePort();
            Form.Show();
            Application.DoEvents();
        }

        public static int FreePort()
        {
            // Port 0 makes the system pick an unused port, which is read back and released right
            // away.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public T Find<T>(string name) where T : System.Windows.Forms.Control
        {
            // Searches all nested controls. Single throws when the name matches none or more than
            // one, and the cast throws on the wrong type.
            return (T)Form.Controls.Find(name, true).Single();
        }

        public void Click(string name)
        {
            System.Windows.Forms.Control control = Find<System.Windows.Forms.Control>(name);
            // OnClick is protected, so it is called by reflection, and Invoke reaches the
            // control's own override. DoEvents then lets work queued by the handler run before the
            // test goes on.
            typeof(System.Windows.Forms.Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(control, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            // The condition is checked before any wait, so a condition that already holds returns
            // at once; otherwise it is checked again about every 20 ms until the deadline.
            while (!condition())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return true;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
