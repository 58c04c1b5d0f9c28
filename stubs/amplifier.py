#!/usr/bin/env python3
"""Stand-in for the megasonic amplifier (the device) that the program tests: the Simple
text protocol and SECS-I on serial lines (device-side ends of socat pty pairs), HSMS as
the ACTIVE side. Usage: python3 stubs/amplifier.py [--secs DEVICE] [--simple DEVICE]
[--hsms HOST:PORT] [--device-id N]. Logs one line per event; Ctrl-C or SIGTERM stops it.
"""
import argparse, collections, itertools, math, os, select, signal, socket, struct, termios, threading, time, tty

STOP = threading.Event()
LOG_LOCK = threading.Lock()

def log(text):
    with LOG_LOCK:
        print(time.strftime('%H:%M:%S ') + text, flush=True)

class Amplifier:
    """Device state; the live values are computed from it on each call."""
    FULL_POWER_W, IDLE_TEMP, TAU = 1000, 22.0, 20.0  # TAU: bath time constant, s

    def __init__(self):
        self.lock = threading.RLock()
        self.recipe = [60, 50, 25, 20, 30]  # process_time s, power %, temp, min_temp, max_temp
        self.freqs = [950 + 10 * i for i in range(8)]  # kHz
        self.status = 0  # 0 idle, 1 processing, 2 cancelled
        self.logging = False
        self.bath, self.left = self.IDLE_TEMP, 0.0  # bath temperature, process time left
        self.recipes = {}  # PPID -> bytes (S7F3)
        self.last = self.t0 = time.monotonic()

    def update(self):
        with self.lock:
            now = time.monotonic()
            dt, self.last = now - self.last, now
            if self.status == 1:
                self.left -= dt
                if self.left <= 0:
                    self.left, self.status = 0.0, 0
                    log('process finished')
            target = self.recipe[2] if self.status == 1 else self.IDLE_TEMP
            self.bath += (target - self.bath) * (1 - math.exp(-dt / self.TAU))

    def set_status(self, status):
        """1 starts the process, 0 stops it, 2 cancels it."""
        with self.lock:
            self.update()
            self.status, self.left = status, float(self.recipe[0] if status == 1 else 0)
            log('process %s (recipe %s)' % (('stopped', 'started', 'cancelled')[status], self.recipe))

    def power_w(self):
        return self.recipe[1] * self.FULL_POWER_W // 100 if self.status == 1 else 0

    def live(self):
        """AmpUnit, ChannelNumber, Frequency1, TC6, Frequency2, Power1, Power2,
        BathTemperature, TC1, TC2, Status."""
        with self.lock:
            self.update()
            sweep = round(3 * math.sin((time.monotonic() - self.t0) * 2 * math.pi / 10))
            p, b = self.power_w(), self.bath
            return [1, 1, self.freqs[0] + sweep, round(b + 1.5), self.freqs[1] + sweep,
                    p, p, round(b), round(b - 0.5), round(b + 0.7), self.status]

    def s1f6(self):
        with self.lock:
            self.update()
            return ('L', [('U1', [self.status]), ('U4', [max(0, round(self.bath))]),
                          ('U4', [self.power_w()]), ('U4', [math.ceil(self.left)])])

AMP = Amplifier()
SYSTEM_BYTES = itertools.count(0x1000)  # for the messages the device starts (S9)

# SECS-II items are (format, value): L a list of items, A a str, B bytes,
# the other formats a list of numbers.
CODES = {'L': 0x00, 'B': 0x20, 'BOOLEAN': 0x24, 'A': 0x40, 'I8': 0x60, 'I1': 0x64,
         'I2': 0x68, 'I4': 0x70, 'F8': 0x80, 'F4': 0x90, 'U8': 0xA0, 'U1': 0xA4,
         'U2': 0xA8, 'U4': 0xB0}
NAMES = {v: k for k, v in CODES.items()}
PACK = {'BOOLEAN': '?', 'I1': 'b', 'I2': 'h', 'I4': 'i', 'I8': 'q', 'U1': 'B',
        'U2': 'H', 'U4': 'I', 'U8': 'Q', 'F4': 'f', 'F8': 'd'}
BAD_DATA = (ValueError, RecursionError)

def encode(item):
    fmt, val = item
    if fmt == 'L':
        data, n = b''.join(map(encode, val)), len(val)
    else:
        data = (val.encode('ascii', 'replace') if fmt == 'A' else bytes(val) if fmt == 'B'
                else struct.pack('>%d%s' % (len(val), PACK[fmt]), *val))
        n = len(data)
    nb = 1 if n < 0x100 else 2 if n < 0x10000 else 3
    return bytes([CODES[fmt] | nb]) + n.to_bytes(nb, 'big') + data

def decode(buf, pos=0):
    """Returns (item, next position); raises ValueError on bad data."""
    nb, fmt = (buf[pos] & 3, NAMES.get(buf[pos] & 0xFC)) if pos < len(buf) else (0, None)
    if fmt is None or nb == 0 or pos + 1 + nb > len(buf):
        raise ValueError('bad item header at byte %d' % pos)
    n = int.from_bytes(buf[pos + 1:pos + 1 + nb], 'big')
    pos += 1 + nb
    if fmt == 'L':
        items = []
        for _ in range(n):
            it, pos = decode(buf, pos)
            items.append(it)
        return ('L', items), pos
    data = bytes(buf[pos:pos + n])
    size = struct.calcsize(PACK.get(fmt, 'B'))
    if len(data) < n or n % size:
        raise ValueError('bad %s item of %d bytes at byte %d' % (fmt, n, pos))
    if fmt in ('A', 'B'):
        return (fmt, data.decode('ascii', 'replace') if fmt == 'A' else data), pos + n
    return (fmt, list(struct.unpack('>%d%s' % (n // size, PACK[fmt]), data))), pos + n

def sml(item):
    fmt, val = item
    if fmt == 'L':
        return '<L' + ''.join(' ' + sml(i) for i in val) + '>'
    if fmt == 'A':
        return '<A "%s">' % val
    if fmt == 'B':
        return '<B' + ''.join(' 0x%02X' % b for b in val) + '>'
    return '<%s%s>' % (fmt, ''.join(' %s' % v for v in val))

def log_msg(link, way, s, f, w, body):
    try:
        text = sml(decode(body)[0]) if body else ''
    except BAD_DATA:
        text = '(%d bytes, not valid SECS-II)' % len(body)
    log('%s %s S%dF%d%s %s' % (link, way, s, f, ' W' if w else '', text))

def text_of(item):
    return item[1] if item and item[0] == 'A' else None

def reply_for(s, f, w, body, header):
    """(stream, function, item, system bytes) to send back, or None.
    header: the 10 header bytes of the message received."""
    try:
        item = decode(body)[0] if body else None
        if not w:
            return None
        rep = reply_item(s, f, item) or (9, 5 if s in (1, 2, 7) else 3, ('B', header))  # unrecognised
    except BAD_DATA as e:
        log('bad SECS-II body in S%dF%d: %s' % (s, f, e))
        rep = (9, 7, ('B', header))  # illegal data
    # a reply keeps the system bytes; an S9 message is a new message from the device
    return rep + (next(SYSTEM_BYTES).to_bytes(4, 'big') if rep[0] == 9 else header[6:10],)

def reply_item(s, f, item):
    ok, bad = ('B', b'\x00'), ('B', b'\x01')
    lst = item[1] if item and item[0] == 'L' else []
    if (s, f) == (1, 1):
        return 1, 2, ('L', [('A', 'MEGAAMP'), ('A', '1.0')])
    if (s, f) == (1, 5):
        return 1, 6, AMP.s1f6()
    if (s, f) == (2, 19):  # <U1 n>
        return 2, 20, ok
    if (s, f) == (2, 21):
        cmd = (text_of(item) or '').strip().upper()
        if cmd not in ('ON', 'OFF'):
            return 2, 22, bad
        AMP.set_status(1 if cmd == 'ON' else 0)
        return 2, 22, ok
    if (s, f) == (7, 1):
        return 7, 2, ok if len(lst) == 2 and text_of(lst[0]) is not None else bad
    if (s, f) == (7, 3):
        if len(lst) != 2 or text_of(lst[0]) is None or lst[1][0] != 'B':
            return 7, 4, bad
        with AMP.lock:
            AMP.recipes[lst[0][1]] = lst[1][1]
        log('recipe %s stored (%d bytes)' % (lst[0][1], len(lst[1][1])))
        return 7, 4, ok
    if (s, f) == (7, 5):
        with AMP.lock:
            data = AMP.recipes.get(text_of(item))
        return 7, 6, ('L', [] if data is None else [item, ('B', data)])
    return None

class Port:
    """A serial device opened raw, 9600 baud, no echo."""

    def __init__(self, path):
        self.path = path
        self.fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(self.fd)  # no echo, no line editing, 8 bits
        attrs = termios.tcgetattr(self.fd)
        attrs[4] = attrs[5] = termios.B9600
        termios.tcsetattr(self.fd, termios.TCSANOW, attrs)

    def read_byte(self, timeout):
        """One byte as int, or None after timeout seconds (or on stop)."""
        end = time.monotonic() + timeout
        while time.monotonic() < end and not STOP.is_set():
            if select.select([self.fd], [], [], max(0, min(end - time.monotonic(), 0.5)))[0]:
                data = os.read(self.fd, 1)
                if not data:
                    raise OSError('end of file on ' + self.path)
                return data[0]
        return None

    def write(self, data):
        os.write(self.fd, bytes(data))

def serial_link(name, path, body):
    """Runs body(port) on the opened device; logs errors and reopens."""
    while not STOP.is_set():
        port = None
        try:
            port = Port(path)
            log('%s opened %s' % (name, path))
            body(port)
        except Exception as e:  # keep the link alive whatever happens
            log('%s error: %s' % (name, e))
            STOP.wait(2)
        finally:
            if port:
                os.close(port.fd)

def simple_command(line):
    """The reply lines for one Simple command line (each well under the program's 255 bytes)."""
    shown = ''.join(ch if ' ' <= ch <= '~' else '?' for ch in line[:60])
    if line == 'I0':
        return ['MEGASONIC AMPLIFIER STAND-IN REV 1.0']
    if line in ('O1', 'o1', 'S1'):
        AMP.set_status({'O1': 1, 'o1': 0, 'S1': 2}[line])
    elif line in ('L1', 'L0'):
        AMP.logging = line == 'L1'
        log('logging ' + ('on' if AMP.logging else 'off'))
    elif line == 'Q0':
        return [','.join(map(str, AMP.live()))]
    elif line == 'D0':
        with AMP.lock:
            return ['D,' + ','.join(map(str, AMP.recipe)), 'F,' + ','.join(map(str, AMP.freqs))]
    elif line[:2] == 'U,':  # the recipe
        try:
            values = [int(v) for v in line.split(',')[1:]]
        except ValueError:
            values = []
        if len(values) != 5:
            return ['ERR bad U line: ' + shown]
        with AMP.lock:
            AMP.recipe = values
        return ['OK U']
    else:
        return ['ERR unknown command: ' + shown]
    return ['OK ' + line]

def simple_body(port):
    line = bytearray()
    next_live = time.monotonic() + 1
    while not STOP.is_set():
        now = time.monotonic()
        if not AMP.logging:
            next_live = now + 1
        elif now >= next_live:  # one live-data line a second while logging
            out = ','.join(map(str, AMP.live()))
            port.write(out.encode() + b'\r\n')
            log('Simple out ' + out)
            next_live = now + 1
        c = port.read_byte(max(0.05, next_live - now) if AMP.logging else 0.5)
        if c == 0x07:
            port.write(b'\x06')
            log('Simple in PING, out ACK')
        elif c in (0x0D, 0x0A):
            text = line.decode('ascii', 'replace').strip()
            line.clear()
            if text:
                log('Simple in ' + text)
                for out in simple_command(text):
                    port.write(out.encode('ascii', 'replace') + b'\r\n')
                    log('Simple out ' + out)
        elif c is not None:
            line = line[-511:] + bytes([c])  # a runaway line keeps only its end

ENQ, EOT, ACK, NAK = 0x05, 0x04, 0x06, 0x15
T1, T2, RETRY = 1.0, 3.0, 3

class Secs1:
    """SECS-I (SEMI E4) block transfer, device side."""

    def __init__(self, port, device_id):
        self.port, self.device_id = port, device_id
        self.outq = collections.deque()  # (device id hi, lo, stream, function, item, system bytes)

    def run(self):
        while not STOP.is_set():
            if self.outq:
                self.send(*self.outq.popleft())
                continue
            c = self.port.read_byte(0.5)
            if c == ENQ:
                self.receive()
            elif c is not None:
                log('SECS-I ignored byte 0x%02X' % c)

    def receive(self):
        """Answers ENQ with EOT, reads a block, ACKs or NAKs it, handles it."""
        self.port.write([EOT])
        n, rest = self.port.read_byte(T2), bytearray()
        while n is not None and len(rest) < n + 2 and (c := self.port.read_byte(T1)) is not None:
            rest.append(c)
        if n is None or not 10 <= n <= 254 or len(rest) < n + 2:
            while n is not None and self.port.read_byte(T1) is not None:  # until the line is quiet
                pass
            log('SECS-I bad block (%s), NAK' % ('T2 timeout' if n is None else 'length %d, %d of %d bytes'
                                                 % (n, len(rest), n + 2)))
            return self.port.write([NAK])
        if sum(rest[:n]) & 0xFFFF != int.from_bytes(rest[n:n + 2], 'big'):
            log('SECS-I checksum error, NAK')
            return self.port.write([NAK])
        self.port.write([ACK])
        header, body = bytes(rest[:10]), bytes(rest[10:n])
        if not header[4] & 0x80:  # E bit clear: more blocks would follow
            return log('SECS-I multi-block messages are not supported, block ignored')
        dev, w, s, f = ((header[0] & 0x7F) << 8) | header[1], header[2] & 0x80, header[2] & 0x7F, header[3]
        log_msg('SECS-I', 'in', s, f, w, body)
        if dev != self.device_id:
            log('SECS-I note: device id %d (mine is %d)' % (dev, self.device_id))
        rep = reply_for(s, f, w, body, header)
        if rep:
            self.outq.append((header[0] & 0x7F, header[1]) + rep)

    def send(self, hi, lo, s, f, item, sysb):
        """Sends a reply in one block (E bit set, block number 1)."""
        body = encode(item)
        if len(body) > 244:
            return log('SECS-I S%dF%d too long for one block, not sent' % (s, f))
        blk = bytes([hi, lo, s, f, 0x80, 1]) + sysb + body
        if self.send_block(bytes([len(blk)]) + blk + (sum(blk) & 0xFFFF).to_bytes(2, 'big')):
            log_msg('SECS-I', 'out', s, f, False, body)
        else:
            log('SECS-I send of S%dF%d failed' % (s, f))

    def send_block(self, blk):
        tries = 0
        while tries <= RETRY and not STOP.is_set():
            self.port.write([ENQ])
            end, c = time.monotonic() + T2, None
            while c not in (EOT, ENQ) and time.monotonic() < end:
                c = self.port.read_byte(end - time.monotonic())
            if c == ENQ:  # contention: the host is master, receive its block first
                log('SECS-I line contention, receiving first')
                self.receive()
                continue
            if c != EOT:
                log('SECS-I no EOT (T2 timeout)')
            else:
                self.port.write(blk)
                if self.port.read_byte(T2) == ACK:
                    return True
                log('SECS-I block not acknowledged')
            tries += 1
        return False

def recv_exact(sock, n, deadline=None):
    data = bytearray()
    while len(data) < n:
        if STOP.is_set() or (deadline and time.monotonic() > deadline):
            raise ConnectionError('stopping' if STOP.is_set() else 'no Select.rsp (T6 timeout)')
        try:
            chunk = sock.recv(n - len(data))
        except socket.timeout:
            continue
        if not chunk:
            raise ConnectionError('connection closed')
        data += chunk
    return bytes(data)

def hsms_frame(session, b2, b3, stype, sysb, body=b''):
    head = struct.pack('>HBBBB', session, b2, b3, 0, stype) + sysb
    return struct.pack('>I', len(head) + len(body)) + head + body

def hsms_session(sock, device_id):
    sock.settimeout(0.5)
    sock.sendall(hsms_frame(0xFFFF, 0, 0, 1, next(SYSTEM_BYTES).to_bytes(4, 'big')))
    log('HSMS out Select.req')
    selected, t6 = False, time.monotonic() + 10
    control = {3: (4, 'Deselect'), 5: (6, 'Linktest')}  # request SType -> (response SType, name)
    while not STOP.is_set():
        n = struct.unpack('>I', recv_exact(sock, 4, None if selected else t6))[0]
        if not 10 <= n <= 1 << 20:
            raise ConnectionError('bad frame length %d' % n)
        frame = recv_exact(sock, n)
        session, b2, b3, ptype, stype = struct.unpack('>HBBBB', frame[:6])
        if stype == 2:
            log('HSMS in Select.rsp status %d' % b3)
            if b3 != 0:
                raise ConnectionError('select refused')
            selected = True
        elif stype in control:
            sock.sendall(hsms_frame(session, 0, 0, control[stype][0], frame[6:10]))
            log('HSMS in %s.req, out %s.rsp' % (control[stype][1], control[stype][1]))
        elif stype == 9:
            raise ConnectionError('Separate.req received')
        elif stype == 0 and ptype == 0:
            w, s, f = b2 & 0x80, b2 & 0x7F, b3
            log_msg('HSMS', 'in', s, f, w, frame[10:])
            if session != device_id:
                log('HSMS note: session id %d (mine is %d)' % (session, device_id))
            rep = reply_for(s, f, w, frame[10:], frame[:10])
            if rep:
                rs, rf, item, sysb = rep
                body = encode(item)
                sock.sendall(hsms_frame(session, rs, rf, 0, sysb, body))
                log_msg('HSMS', 'out', rs, rf, False, body)
        else:
            log('HSMS ignored message PType %d SType %d' % (ptype, stype))

def hsms_link(host, port, device_id):
    quiet = False  # log "not listening" once per outage
    while not STOP.is_set():
        try:
            sock = socket.create_connection((host, port), timeout=2)
        except OSError as e:
            if not quiet:
                log('HSMS %s:%d not listening (%s), retrying every 2 s' % (host, port, e))
            quiet = True
            STOP.wait(2)
            continue
        quiet = False
        log('HSMS connected to %s:%d' % (host, port))
        try:
            hsms_session(sock, device_id)
        except Exception as e:  # keep the link alive whatever happens
            log('HSMS disconnected: %s' % e)
        finally:
            sock.close()
        STOP.wait(2)

def main():
    ap = argparse.ArgumentParser(description='Megasonic amplifier stand-in.')
    ap.add_argument('--secs', metavar='DEVICE', help='SECS-I serial device')
    ap.add_argument('--simple', metavar='DEVICE', help='Simple protocol serial device')
    ap.add_argument('--hsms', metavar='HOST:PORT', help='HSMS passive side to connect to')
    ap.add_argument('--device-id', type=int, default=0, help='device / session id (default 0)')
    args = ap.parse_args()
    threads = []
    if args.simple:
        threads.append(threading.Thread(target=serial_link, args=('Simple', args.simple, simple_body)))
    if args.secs:
        secs1 = lambda port: Secs1(port, args.device_id).run()
        threads.append(threading.Thread(target=serial_link, args=('SECS-I', args.secs, secs1)))
    if args.hsms:
        host, _, port = args.hsms.rpartition(':')
        if not host or not port.isdigit():
            ap.error('--hsms wants HOST:PORT')
        threads.append(threading.Thread(target=hsms_link, args=(host, int(port), args.device_id)))
    if not threads:
        ap.error('give at least one of --secs, --simple, --hsms')
    signal.signal(signal.SIGTERM, lambda *a: STOP.set())
    signal.signal(signal.SIGINT, lambda *a: STOP.set())
    for t in threads:
        t.daemon = True
        t.start()
    log('amplifier stand-in running (device id %d)' % args.device_id)
    while not STOP.wait(0.5):
        AMP.update()  # so that the end of a process is noticed and logged
    for t in threads:
        t.join(3)
    log('amplifier stand-in stopped')

if __name__ == '__main__':
    main()
