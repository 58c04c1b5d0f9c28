/*
 * Wraps one Secs4Net SecsGem connection for HSMS messaging and passes its traffic on to the UI
 * layer. Connect replaces any existing SecsGem with a new one, gives it the configured device id
 * and hooks its connection changes. Those changes reach subscribers through OnConnectEvent only
 * when the state differs from the last one seen. Secs4Loger is the tracer handed to every SecsGem,
 * and it turns traced incoming and outgoing messages into events that carry the message and its
 * system byte. Sending requires the Selected state, and failures are reported through AppendLog.
 */
using CALLANOR.UiCtrl;
using Secs4Net;
using System;
using System.Net;
using System.Threading;
using static CALLANOR.Controls.HsmsSecsObject;

namespace CALLANOR.Controls
{
    public class HsmsSecsObject : IDisposable
    {
        public delegate void LogDelegate(LOGTYPE type, DIRECTION dir, string log);
        public LogDelegate AppendLog;
        public delegate void SecsConnectedEventHandler(object sender, EventArgs e);
        public event SecsConnectedEventHandler OnConnectEvent;
        public SecsGem HsmsSecsGem = null;
        private Secs4Loger HsmsSecsTracker = null;
        /// <summary>
        /// True only in the Selected state; a null connection, or any other state such as a pending
        /// retry, counts as disconnected.
        /// </summary>
        public bool Connected
        {
            get
            {
                if (HsmsSecsGem == null)
                    return false;
                if (HsmsSecsGem.State == ConnectionState.Selected)
                    return true;
                else
                    return false;
            }
        }
        public string DeviceAddress
        {
            get
            {
                if (HsmsSecsGem == null)
                    return "";
                else
                    return HsmsSecsGem.DeviceAddress;
            }
        }


        private CancellationTokenSource HsmsCancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// Starts at Retry, so a first ConnectionChanged that reports Retry raises no event; the
        /// value is kept across Connect calls.
        /// </summary>
        private ConnectionState LastStatus = ConnectionState.Retry;
        public HsmsSecsObject(Secs4Loger tracker)
        {
            HsmsSecsTracker = tracker;
        }

        public void Connect(IPAddress ip, int port, bool IsActive= false)
        {
            if (HsmsSecsGem != null)
            {
                HsmsSecsGem.Dispose();
            }
            // The same tracer instance is handed to every new SecsGem, so handlers attached to its
            // MessageIn and MessageOut events keep receiving after a reconnect.
            HsmsSecsGem = new SecsGem(ip, port, IsActive, null, HsmsSecsTracker, 0);
            // Cast to short in the default unchecked context: a setting outside -32768..32767
            // wraps instead of failing.
            HsmsSecsGem.DeviceId = (short)MainForm.main.settings.DeviceID;
            HsmsSecsGem.ConnectionChanged += HsmsSecsGem_ConnectionChanged;
        }

        private void HsmsSecsGem_ConnectionChanged(object sender, EventArgs e)
        {
            // Repeated notifications for the same state are dropped here; subscribers get the raw
            // EventArgs, not the state, and read Connected to learn it.
            if (LastStatus == HsmsSecsGem.State)
                return;
            OnConnectEvent?.Invoke(this, e);
            LastStatus = HsmsSecsGem.State;
        }

        public void Disconnect()
        {
            if (HsmsSecsGem != null)
            {
                HsmsSecsGem.Dispose();
                HsmsSecsGem = null;
            }
        }

        public bool SendSMLMessage(SecsMessage secsMessage)
        {
            // Rejects both after Disconnect (null) and while the link is connecting or retrying;
            // the message is dropped, not queued.
            if (HsmsSecsGem == null || HsmsSecsGem.State != ConnectionState.Selected)
            {
                reportError("Please check the connection status of HSMS.");
                return false;
            }
            // True means only that Send was called; any reply or send error is not looked at here.
            HsmsSecsGem.Send(secsMessage);

            return true;
        }



        public void Dispose()
        {

            Disconnect();
            HsmsCancellationTokenSource.Dispose();
        }

        /// <summary>
        /// Does nothing when no AppendLog handler is attached, so the error text is then lost.
        /// </summary>
        public void reportError(string Errorcode)
        {
            AppendLog?.Invoke(LOGTYPE.ERROR, DIRECTION.NONE, Errorcode);
        }
    }



    public class Secs4Loger : SecsTracer
    {
        public delegate void SecsMessageEventHandler(object sender, MessageEventArgs e);
        public event SecsMessageEventHandler MessageInEvent;
        public event SecsMessageEventHandler MessageOutEvent;
        /// <summary>
        /// Internal constructor: only code in this assembly can create the tracer passed to
        /// HsmsSecsObject.
        /// </summary>
        internal Secs4Loger() { }
        /// <summary>
        /// Forwards each traced message with its system byte, the SECS value that pairs a reply
        /// with its request, so listeners can match the two.
        /// </summary>
        public override void TraceMessageIn(SecsMessage msg, int systembyte)
        {
            MessageInEvent?.Invoke(this, new MessageEventArgs(msg, systembyte));
        }
        public override void TraceMessageOut(SecsMessage msg, int systembyte)
        {
            MessageOutEvent?.Invoke(this, new MessageEventArgs(msg, systembyte));
        }
    }
    public class MessageEventArgs : EventArgs
    {
        public SecsMessage secsmsg;
        public int systembyte;

        public MessageEventArgs(SecsMessage msg, int bytes)
        {
            this.secsmsg = msg;
            this.systembyte = bytes;
        }
    }

}
