using System;
using Secs4Net;
using System.IO.Ports;
using System.Runtime.Serialization.Formatters.Soap;

namespace CALLANOR
{
    namespace Control
    {
        // Event arguments carrying a SECS message and its system bytes.

        public class MessageEventArgs : EventArgs
        {
            /// <summary>
            /// Public fields with no validation, so a caller may pass a null message; the system
            /// bytes are stored as given.
            /// </summary>
            public SecsMessage secsmsg;
            public int systembyte;
            public MessageEventArgs(SecsMessage msg, int bytes)
            {
                secsmsg = msg;
                systembyte = bytes;
            }
        }
    }
}
