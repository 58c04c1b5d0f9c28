// Stand-in for the Secs4Net library (not served by NuGet): only the members this project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Secs4Net
{
    /// <summary>HSMS (SEMI E37) single-session connection over TCP, passive or active.</summary>
    public sealed class SecsGem : IDisposable
    {
        private const int T5 = 5000, LinktestInterval = 60000, MaxFrameLength = 16 << 20;
        private const byte Data = 0, SelectReq = 1, SelectRsp = 2, LinktestReq = 5, LinktestRsp = 6, SeparateReq = 9;

        private readonly IPAddress _ip;
        private readonly int _port;
        private readonly bool _isActive;
        private readonly SecsTracer _tracer;
        private readonly int _receiveBufferSize;
        private readonly ManualResetEvent _stop = new ManualResetEvent(false);
        private readonly object _sync = new object();
        private readonly object _writeLock = new object();
        private readonly Timer _linktestTimer;

        private volatile bool _disposed;
        private volatile ConnectionState _state = ConnectionState.Connecting;
        private volatile string _remoteAddress;
        private TcpListener _listener;
        private TcpClient _client;
        private NetworkStream _stream;
        private int _systemBytes;

        /// <summary>
        /// The primaryMessageHandler argument is never stored or called in this stub. In Secs4Net,
        /// received primary messages are handed to that handler, along with a way to send the
        /// reply.
        /// </summary>
        public SecsGem(IPAddress ip, int port, bool isActive, Action<SecsMessage, Action<SecsMessage>> primaryMessageHandler,
            SecsTracer tracer, int receiveBufferSize)
        {
            _ip = ip ?? throw new ArgumentNullException(nameof(ip));
            _port = port;
            _isActive = isActive;
            _tracer = tracer ?? new SecsTracer();
            _receiveBufferSize = receiveBufferSize > 0 ? receiveBufferSize : 0x4000;
            _linktestTimer = new Timer(_ => SendControl(0xFFFF, 0, LinktestReq, NewSystemBytes()));
            new Thread(Run) { IsBackground = true, Name = "SecsGem HSMS" }.Start();
        }

        /// <summary>Raised (on a background thread) after every change of <see cref="State"/>.</summary>
        public event EventHandler ConnectionChanged;

        public ConnectionState State => _state;

        /// <summary>The remote IP address once connected, otherwise the configured one.</summary>
        public string DeviceAddress => _remoteAddress ?? _ip.ToString();

        /// <summary>Session id written into sent data messages.</summary>
        public short DeviceId { get; set; }

        /// <summary>Sends a data message without waiting; a reply is traced in when it comes.</summary>
        public void Send(SecsMessage msg)
        {
            if (_state != ConnectionState.Selected)
                throw new InvalidOperationException("HSMS connection is not selected.");
            SendDataMessage(msg, NewSystemBytes());
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _stop.Set();
            lock (_sync)
            {
                try { _listener?.Stop(); } catch { }
                _listener = null;
            }
            CloseConnection();
            _linktestTimer.Dispose();
        }

        private void Run()
        {
            while (!_disposed)
            {
                bool failed = false;
                try
                {
                    SetState(ConnectionState.Connecting);
                    var client = _isActive ? Connect() : Accept();
                    if (client != null)
                        RunConnection(client);
                }
                catch (Exception ex)
                {
                    failed = true;
                    if (!_disposed)
                        _tracer.TraceError($"HSMS {_ip}:{_port}: {ex.GetBaseException().Message}");
                }
                CloseConnection();
                if (_disposed)
                    break;
                if (_isActive)
                    SetState(ConnectionState.Retry);
                if (_isActive || failed)
                    _stop.WaitOne(T5);
            }
        }

        private TcpClient Connect()
        {
            var client = new TcpClient { ReceiveBufferSize = _receiveBufferSize };
            lock (_sync)
                _client = client;
            return client.ConnectAsync(_ip, _port).Wait(T5) ? client : null;
        }

        private TcpClient Accept()
        {
            TcpListener listener;
            lock (_sync)
            {
                if (_listener == null && !_disposed)
                {
                    _listener = new TcpListener(_ip, _port);
                    if (Environment.OSVersion.Platform == PlatformID.Unix)
                        _listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    _listener.Start();
                }
                listener = _listener;
            }
            var client = listener?.AcceptTcpClient();
            if (client != null)
            {
                client.ReceiveBufferSize = _receiveBufferSize;
                lock (_sync)
                    _client = client;
            }
            return client;
        }

        private void RunConnection(TcpClient client)
        {
            var stream = client.GetStream();
            lock (_sync)
            {
                if (_disposed)
                    return;
                _stream = stream;
            }
            _remoteAddress = (client.Client.RemoteEndPoint as IPEndPoint)?.Address.ToString();
            SetState(ConnectionState.Connected);
            if (_isActive)
                SendControl(0xFFFF, 0, SelectReq, NewSystemBytes());

            var lengthBytes = new byte[4];
            while (!_disposed && ReadExactly(stream, lengthBytes))
            {
                int length = (lengthBytes[0] << 24) | (lengthBytes[1] << 16) | (lengthBytes[2] << 8) | lengthBytes[3];
                if (length < 10 || length > MaxFrameLength)
                    throw new InvalidDataException($"Bad HSMS frame length {length}.");
                var frame = new byte[length];
                if (!ReadExactly(stream, frame) || !HandleFrame(frame))
                    break;
            }
        }

        /// <summary>Handles one received frame; returns false when the connection must be dropped.</summary>
        private bool HandleFrame(byte[] frame)
        {
            int systemBytes = (frame[6] << 24) | (frame[7] << 16) | (frame[8] << 8) | frame[9];
            switch (frame[5])
            {
                case Data:
                    if (_state == ConnectionState.Selected)
                        HandleDataMessage(frame, systemBytes);
                    return true;
                case SelectReq:
                    SendControl((frame[0] << 8) | frame[1], 0, SelectRsp, systemBytes);
                    EnterSelected();
                    return true;
                case SelectRsp when frame[3] == 0:
                    EnterSelected();
                    return true;
                case SelectRsp:
                    _tracer.TraceError($"HSMS Select.rsp with status {frame[3]}.");
                    return false;
                case LinktestReq:
                    SendControl(0xFFFF, 0, LinktestRsp, systemBytes);
                    return true;
                default:
                    return frame[5] != SeparateReq;
            }
        }

        private void HandleDataMessage(byte[] frame, int systemBytes)
        {
            Item item = null;
            int offset = 10;
            try
            {
                if (frame.Length > offset)
                    item = Item.Decode(frame, ref offset, frame.Length);
            }
            catch (FormatException ex)
            {
                _tracer.TraceError($"Bad SECS-II data in S{frame[2] & 0x7F}F{frame[3]}: {ex.Message}");
                return;
            }
            // Every received data message, whether primary or reply, reaches only TraceMessageIn
            // here. Nothing answers its W bit, and no reply is matched to an earlier Send.
            var msg = new SecsMessage((byte)(frame[2] & 0x7F), frame[3], item, (frame[2] & 0x80) != 0);
            SafeTrace(() => _tracer.TraceMessageIn(msg, systemBytes));
        }

        private void EnterSelected()
        {
            SetState(ConnectionState.Selected);
            try { _linktestTimer.Change(LinktestInterval, LinktestInterval); } catch (ObjectDisposedException) { }
        }

        private void SendDataMessage(SecsMessage msg, int systemBytes)
        {
            var frame = Frame((ushort)DeviceId, (byte)(msg.S | (msg.ReplyExpected ? 0x80 : 0)), msg.F, Data, systemBytes);
            msg.SecsItem?.Encode(frame);
            if (WriteFrame(frame))
                SafeTrace(() => _tracer.TraceMessageOut(msg, systemBytes));
        }

        private void SendControl(int sessionId, byte status, byte sType, int systemBytes) =>
            WriteFrame(Frame(sessionId, 0, status, sType, systemBytes));

        /// <summary>Starts a frame: 4 length bytes (filled in by <see cref="WriteFrame"/>) and the 10-byte header.</summary>
        private static List<byte> Frame(int sessionId, byte byte2, byte byte3, byte sType, int systemBytes) => new List<byte>
        {
            0, 0, 0, 0, (byte)(sessionId >> 8), (byte)sessionId, byte2, byte3, 0, sType,
            (byte)(systemBytes >> 24), (byte)(systemBytes >> 16), (byte)(systemBytes >> 8), (byte)systemBytes,
        };

        /// <summary>Writes a frame; on failure drops the connection and returns false.</summary>
        private bool WriteFrame(List<byte> frame)
        {
            int length = frame.Count - 4;
            for (int i = 0; i < 4; i++)
                frame[i] = (byte)(length >> (24 - 8 * i));
            var bytes = frame.ToArray();
            try
            {
                lock (_writeLock)
                    (_stream ?? throw new IOException("Not connected.")).Write(bytes, 0, bytes.Length);
                return true;
            }
            catch (Exception ex)
            {
                if (!_disposed)
                    _tracer.TraceError($"HSMS write failed: {ex.Message}");
                CloseConnection();
                return false;
            }
        }

        private static bool ReadExactly(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) <= 0)
                    return false;
            return true;
        }

        private void CloseConnection()
        {
            TcpClient client;
            lock (_sync)
            {
                client = _client;
                _client = null;
                _stream = null;
            }
            _remoteAddress = null;
            try { _linktestTimer.Change(Timeout.Infinite, Timeout.Infinite); } catch (ObjectDisposedException) { }
            try { client?.Close(); } catch { }
        }

        private int NewSystemBytes() => Interlocked.Increment(ref _systemBytes);

        private void SafeTrace(Action action)
        {
            try { action(); }
            catch (Exception ex) { _tracer.TraceError($"Callback failed: {ex.Message}"); }
        }

        private void SetState(ConnectionState state)
        {
            if (_disposed || _state == state)
                return;
            _state = state;
            SafeTrace(() => ConnectionChanged?.Invoke(this, EventArgs.Empty));
        }
    }
}
