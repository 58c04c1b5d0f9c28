// Stand-in for the Secs4Net library (not served by NuGet): only the members this project calls.
using System;
using System.Text;

namespace Secs4Net
{
    /// <summary>A SECS-II message: stream, function, W bit and an optional item.</summary>
    public class SecsMessage
    {
        public SecsMessage(byte s, byte f, Item item, bool replyExpected)
        {
            S = s;
            F = f;
            SecsItem = item;
            ReplyExpected = replyExpected;
        }

        public byte S { get; }
        public byte F { get; }
        public bool ReplyExpected { get; }
        public Item SecsItem { get; }

        /// <summary>SML text: header line, the item (if any), then a closing ".".</summary>
        public string ToSml()
        {
            var sb = new StringBuilder(ToString()).Append(Environment.NewLine);
            if (SecsItem != null)
                sb.Append(SecsItem).Append(Environment.NewLine);
            return sb.Append('.').ToString();
        }

        /// <summary>Header line only, e.g. "S1F1 W".</summary>
        public override string ToString() => $"S{S}F{F}" + (ReplyExpected ? " W" : string.Empty);
    }

    public enum ConnectionState
    {
        Connecting,
        Connected,
        Selected,
        Retry,
    }

    /// <summary>Receives trace output from <see cref="SecsGem"/>; every member is a no-op by default.</summary>
    public class SecsTracer
    {
        public virtual void TraceMessageIn(SecsMessage msg, int systembyte) { }
        public virtual void TraceMessageOut(SecsMessage msg, int systembyte) { }
        public virtual void TraceError(string msg) { }
    }
}
