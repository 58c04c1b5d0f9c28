#!/usr/bin/env python3
"""Stand-in for the megasonic amplifier (the device) that the program tests.

Speaks the Simple text protocol and SECS-I on serial lines (the device-side
ends of socat pty pairs) and HSMS as the ACTIVE side over TCP.

Usage: python3 stubs/amplifier.py [--secs DEVICE] [--simple DEVICE]
                                  [--hsms HOST:PORT] [--device-id N]
Logs one line per event to stdout. Ctrl-C or SIGTERM stops it.
"""
import argparse
import collections
import math
import os
import select
import signal
import socket
import struct
import termios
import threading
import time
import tty

STOP = threading.Event()
LOG_LOCK = threading.Lock()


def log(text):
    with LOG_LOCK:
        print(time.strftime('%H:%M:%S') + ' ' + text, flush=True)


# ---------------------------------------------------------------- device state

class Amplifier:
    FULL_POWER_W = 1000
    IDLE_TEMP = 22.0
    TAU = 20.0  # seconds for the bath to cover ~63% of the way to its target

    def __init__(self):
        self.lock = threading.RLock()
        self.process_time, self.power_percent = 60, 50
        self.temp, self.min_temp, self.max_temp = 25, 20, 30
        self.freqs = [950 + 10 * i for i in range(8)]
        self.status = 0  # 0 idle, 1 processing, 2 cancelled
        self.logging = False
        self.bath = self.IDLE_TEMP
        self.left = 0.0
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
            target = self.temp if self.status == 1 else self.IDLE_TEMP
            self.bath += (target - self.bath) * (1 - math.exp(-dt / self.TAU))

    def start(self):
        with self.lock:
            self.update()
            self.status, self.left = 1, float(self.process_time)
        log('process started (%d s at %d%%)' % (self.process_time, self.power_percent))

    def stop(self, status=0):
        with self.lock:
            self.update()
            self.status, self.left = status, 0.0
        log('process %s' % ('stopped' if status == 0 else 'cancelled'))

    def power_w(self):
        return self.power_percent * self.FULL_POWER_W // 100 if self.status == 1 else 0

    def live(self):
        """AmpUnit, ChannelNumber, Frequency1, TC6, Frequency2, Power1, Power2,
        BathTemperature, TC1, TC2, Status."""
        with self.lock:
            self.update()
            sweep = round(3 * math.sin((time.monotonic() - self.t0) * 2 * math.pi / 10))
            p = self.power_w()
            b = self.bath
            return [1, 1, self.freqs[0] + sweep, round(b + 1.5), self.freqs[1] + sweep,
                    p, p, round(b), round(b - 0.5), round(b + 0.7), self.status]

    def recipe(self):
        with self.lock:
            return [self.process_time, self.power_percent, self.temp, self.min_temp, self.max_temp]

    def s1f6_values(self):
        with self.lock:
            self.update()
            return (self.status, max(0, round(self.bath)), self.power_w(), math.ceil(self.left))


AMP = Amplifier()


# ---------------------------------------------------------------- SECS-II items

CODES = {'L': 0x00, 'B': 0x20, 'BOOLEAN': 0x24, 'A': 0x40, 'I8': 0x60, 'I1': 0x64,
         'I2': 0x68, 'I4': 0x70, 'F8': 0x80, 'F4': 0x90, 'U8': 0xA0, 'U1': 0xA4,
         'U2': 0xA8, 'U4': 0xB0}
NAMES = {v: k for k, v in CODES.items()}
PACK = {'BOOLEAN': '?', 'I1': 'b', 'I2': 'h', 'I4': 'i', 'I8': 'q', 'U1': 'B',
        'U2': 'H', 'U4': 'I', 'U8': 'Q', 'F4': 'f', 'F8': 'd'}


def encode(item):
    """item = (format, value): L takes a list of items, A a str, B bytes,
    the others a number or a list of numbers."""
    fmt, val = item
    if fmt == 'L':
        data, n = b''.join(encode(i) for i in val), len(val)
    else:
        if fmt == 'A':
            data = val.encode('ascii', 'replace')
        elif fmt == 'B':
            data = bytes(val)
        else:
            vals = list(val) if isinstance(val, (list, tuple)) else [val]
            data = struct.pack('>%d%s' % (len(vals), PACK[fmt]), *vals)
        n = len(data)
    nb = 1 if n < 0x100 else 2 if n < 0x10000 else 3
    return bytes([CODES[fmt] | nb]) + n.to_bytes(nb, 'big') + data


def decode(buf, pos=0):
    """Returns (item, next position); raises ValueError on bad data."""
    if pos >= len(buf):
        raise ValueError('item missing')
    fb = buf[pos]
    nb, fmt = fb & 3, NAMES.get(fb & 0xFC)
    if fmt is None or nb == 0:
        raise ValueError('bad format byte 0x%02X' % fb)
    if pos + 1 + nb > len(buf):
        raise ValueError('truncated length')
    n = int.from_bytes(buf[pos + 1:pos + 1 + nb], 'big')
    pos += 1 + nb
    if fmt == 'L':
        items = []
        for _ in range(n):
            it, pos = decode(buf, pos)
            items.append(it)
        return ('L', items), pos
    data = bytes(buf[pos:pos + n])
    if len(data) < n:
        raise ValueError('truncated %s item' % fmt)
    if fmt == 'A':
        return ('A', data.decode('ascii', 'replace')), pos + n
    if fmt == 'B':
        return ('B', data), pos + n
    size = struct.calcsize(PACK[fmt])
    if n % size:
        raise ValueError('%s length %d' % (fmt, n))
    return (fmt, list(struct.unpack('>%d%s' % (n // size, PACK[fmt]), data))), pos + n


def sml(item):
    if item is None:
        return ''
    fmt, val = item
    if fmt == 'L':
        return '<L' + ''.join(' ' + sml(i) for i in val) + '>'
    if fmt == 'A':
        return '<A "%s">' % val
    if fmt == 'B':
        return '<B' + ''.join(' 0x%02X' % b for b in val) + '>'
    vals = val if isinstance(val, (list, tuple)) else [val]
    return '<%s%s>' % (fmt, ''.join(' %s' % v for v in vals))


def text_of(item):
    return item[1] if item and item[0] == 'A' else None


def reply_for(s, f, w, body, header):
    """Returns (stream, function, item) for the reply, or None (no reply)."""
    try:
        item = decode(body)[0] if body else None
    except ValueError as e:
        log('bad SECS-II body in S%dF%d: %s' % (s, f, e))
        return (9, 7, ('B', header)) if w else None
    if not w:
        return None
    ok, bad = ('B', b'\x00'), ('B', b'\x01')
    lst = item[1] if item and item[0] == 'L' else []
    if (s, f) == (1, 1):
        return 1, 2, ('L', [('A', 'MEGAAMP'), ('A', '1.0')])
    if (s, f) == (1, 5):
        st, temp, watts, left = AMP.s1f6_values()
        return 1, 6, ('L', [('U1', st), ('U4', temp), ('U4', watts), ('U4', left)])
    if (s, f) == (2, 19):
        return 2, 20, ok
    if (s, f) == (2, 21):
        cmd = (text_of(item) or '').strip().upper()
        if cmd == 'ON':
            AMP.start()
        elif cmd == 'OFF':
            AMP.stop()
        else:
            return 2, 22, bad
        return 2, 22, ok
    if (s, f) == (7, 1):
        return 7, 2, ok if len(lst) == 2 and text_of(lst[0]) is not None else bad
    if (s, f) == (7, 3):
        if len(lst) != 2 or text_of(lst[0]) is None or lst[1][0] != 'B':
            return 7, 4, bad
        with AMP.lock:
            AMP.recipes[text_of(lst[0])] = lst[1][1]
        log('recipe %s stored (%d bytes)' % (text_of(lst[0]), len(lst[1][1])))
        return 7, 4, ok
    if (s, f) == (7, 5):
        ppid = text_of(item)
        with AMP.lock:
            data = AMP.recipes.get(ppid)
        return 7, 6, ('L', [] if data is None else [('A', ppid), ('B', data)])
    return 9, (5 if s in (1, 2, 7) else 3), ('B', header)


def msg_text(link, way, s, f, w, item):
    return '%s %s S%dF%d%s %s' % (link, way, s, f, ' W' if w else '', sml(item))


# ---------------------------------------------------------------- serial port

class Port:
    def __init__(self, path):
        self.path = path
        self.fd = os.open(path, os.O_RDWR | os.O_NOCTTY)
        tty.setraw(self.fd)
        attrs = termios.tcgetattr(self.fd)
        attrs[3] &= ~(termios.ECHO | termios.ECHONL)
        attrs[4] = attrs[5] = termios.B9600
        termios.tcsetattr(self.fd, termios.TCSANOW, attrs)
        self.buf = bytearray()

    def read_byte(self, timeout):
        """One byte as int, or None after timeout seconds (or on stop)."""
        end = time.monotonic() + timeout
        while not self.buf:
            left = end - time.monotonic()
            if left <= 0 or STOP.is_set():
                return None
            if select.select([self.fd], [], [], min(left, 0.5))[0]:
                data = os.read(self.fd, 512)
                if not data:
                    raise OSError('end of file on ' + self.path)
                self.buf += data
        c = self.buf[0]
        del self.buf[0]
        return c

    def write(self, data):
        os.write(self.fd, bytes(data))

    def close(self):
        try:
            os.close(self.fd)
        except OSError:
            pass


def serial_link(name, path, body):
    """Runs body(port) on the opened device; reopens after errors."""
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
                port.close()


# ---------------------------------------------------------------- Simple

def simple_command(line):
    """Returns the reply lines for one command line."""
    if line == 'I0':
        return ['MEGASONIC AMPLIFIER STAND-IN REV 1.0']
    if line in ('O1', 'o1', 'S1'):
        if line == 'O1':
            AMP.start()
        else:
            AMP.stop(0 if line == 'o1' else 2)
        return ['OK ' + line]
    if line in ('L1', 'L0'):
        AMP.logging = line == 'L1'
        log('logging ' + ('on' if AMP.logging else 'off'))
        return ['OK ' + line]
    if line == 'Q0':
        return [','.join(map(str, AMP.live()))]
    if line == 'D0':
        with AMP.lock:
            return ['D,' + ','.join(map(str, AMP.recipe())), 'F,' + ','.join(map(str, AMP.freqs))]
    if line.startswith('U,') or line.startswith('F,'):
        parts = line.split(',')[1:]
        try:
            values = [int(p) for p in parts]
        except ValueError:
            values = []
        want = 5 if line[0] == 'U' else 8
        if len(values) != want:
            return ['ERR bad %s line: %s' % (line[0], line)]
        with AMP.lock:
            if line[0] == 'U':
                (AMP.process_time, AMP.power_percent, AMP.temp,
                 AMP.min_temp, AMP.max_temp) = values
            else:
                AMP.freqs = values
        return ['OK ' + line[0]]
    return ['ERR unknown command: ' + line]


def simple_body(port):
    line = bytearray()
    next_live = time.monotonic() + 1
    while not STOP.is_set():
        now = time.monotonic()
        if AMP.logging and now >= next_live:
            out = ','.join(map(str, AMP.live()))
            port.write(out.encode() + b'\r\n')
            log('Simple out ' + out)
            next_live = now + 1
        elif not AMP.logging:
            next_live = now + 1
        c = port.read_byte(max(0.05, next_live - now) if AMP.logging else 0.5)
        if c is None:
            continue
        if c == 0x07:
            port.write(b'\x06')
            log('Simple in PING, out ACK')
        elif c in (0x0D, 0x0A):
            text = line.decode('ascii', 'replace').strip()
            line.clear()
            if not text:
                continue
            log('Simple in ' + text)
            for out in simple_command(text):
                port.write(out.encode('ascii', 'replace') + b'\r\n')
                log('Simple out ' + out)
        elif len(line) < 512:
            line.append(c)
        else:
            log('Simple line too long, dropped')
            line.clear()


# ---------------------------------------------------------------- SECS-I

ENQ, EOT, ACK, NAK = 0x05, 0x04, 0x06, 0x15
T1, T2, RETRY = 1.0, 3.0, 3


class Secs1:
    def __init__(self, port, device_id):
        self.port, self.device_id = port, device_id
        self.outq = collections.deque()
        self.partial = {}
        self.sysno = 0

    def run(self):
        while not STOP.is_set():
            if self.outq:
                self.send(self.outq.popleft())
                continue
            c = self.port.read_byte(0.5)
            if c == ENQ:
                self.receive()
            elif c is not None:
                log('SECS-I ignored byte 0x%02X' % c)

    def receive(self):
        """Answers ENQ with EOT, reads one block, ACKs or NAKs it, handles it."""
        self.port.write([EOT])
        n = self.port.read_byte(T2)
        if n is None:
            log('SECS-I T2 timeout waiting for length, NAK')
            return self.port.write([NAK])
        rest = bytearray()
        while len(rest) < n + 2:
            c = self.port.read_byte(T1)
            if c is None:
                break
            rest.append(c)
        if not 10 <= n <= 254 or len(rest) < n + 2:
            while self.port.read_byte(T1) is not None:  # wait for the line to go quiet
                pass
            log('SECS-I bad block (length %d, got %d of %d bytes), NAK' % (n, len(rest), n + 2))
            return self.port.write([NAK])
        if sum(rest[:n]) & 0xFFFF != int.from_bytes(rest[n:n + 2], 'big'):
            log('SECS-I checksum error, NAK')
            return self.port.write([NAK])
        self.port.write([ACK])
        header, body = bytes(rest[:10]), bytes(rest[10:n])
        dev = ((header[0] & 0x7F) << 8) | header[1]
        w, s, f = header[2] & 0x80, header[2] & 0x7F, header[3]
        last, sysb = header[4] & 0x80, header[6:10]
        body = self.partial.pop(sysb, b'') + body
        if not last:
            self.partial[sysb] = body
            return
        if dev != self.device_id:
            log('SECS-I note: device id %d (mine is %d)' % (dev, self.device_id))
        try:
            item = decode(body)[0] if body else None
            log(msg_text('SECS-I', 'in', s, f, w, item))
        except ValueError:
            log('SECS-I in S%dF%d%s (%d bytes)' % (s, f, ' W' if w else '', len(body)))
        rep = reply_for(s, f, w, body, header)
        if rep:
            rs, rf, ritem = rep
            if rs == 9:  # a new primary message from the device
                self.sysno += 1
                sysb = self.sysno.to_bytes(4, 'big')
            self.outq.append((header[0] & 0x7F, header[1], rs, rf, ritem, sysb))

    def send(self, msg):
        hi, lo, s, f, item, sysb = msg
        body = encode(item) if item is not None else b''
        chunks = [body[i:i + 244] for i in range(0, len(body), 244)] or [b'']
        for no, chunk in enumerate(chunks, 1):
            e = 0x80 if no == len(chunks) else 0
            blk = bytes([hi, lo, s, f, e | (no >> 8), no & 0xFF]) + sysb + chunk
            blk = bytes([len(blk)]) + blk + (sum(blk) & 0xFFFF).to_bytes(2, 'big')
            if not self.send_block(blk):
                return log('SECS-I send of S%dF%d failed' % (s, f))
        log(msg_text('SECS-I', 'out', s, f, False, item))

    def send_block(self, blk):
        tries = 0
        while tries <= RETRY and not STOP.is_set():
            self.port.write([ENQ])
            end = time.monotonic() + T2
            c = None
            while c not in (EOT, ENQ) and time.monotonic() < end:
                c = self.port.read_byte(end - time.monotonic())
            if c == ENQ:  # contention: the host is master, let it send first
                log('SECS-I line contention, receiving first')
                self.receive()
                continue
            if c == EOT:
                self.port.write(blk)
                c = self.port.read_byte(T2)
                if c == ACK:
                    return True
                log('SECS-I block not acknowledged (%s)' % ('timeout' if c is None else '0x%02X' % c))
            else:
                log('SECS-I no EOT (T2 timeout)')
            tries += 1
        return False


# ---------------------------------------------------------------- HSMS

def recv_exact(sock, n):
    data = bytearray()
    while len(data) < n:
        if STOP.is_set():
            raise ConnectionError('stopping')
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
    sock.sendall(hsms_frame(0xFFFF, 0, 0, 1, b'\x00\x00\x00\x01'))
    log('HSMS out Select.req')
    selected, sysno = False, 1
    end = time.monotonic() + 10
    while not STOP.is_set():
        if not selected and time.monotonic() > end:
            raise ConnectionError('no Select.rsp (T6)')
        n = struct.unpack('>I', recv_exact(sock, 4))[0]
        if not 10 <= n <= 1 << 20:
            raise ConnectionError('bad frame length %d' % n)
        frame = recv_exact(sock, n)
        session, b2, b3, ptype, stype = struct.unpack('>HBBBB', frame[:6])
        sysb, body = frame[6:10], frame[10:]
        if stype == 2:
            log('HSMS in Select.rsp status %d' % b3)
            selected = b3 == 0
            if not selected:
                raise ConnectionError('select refused')
        elif stype == 1:
            log('HSMS in Select.req, out Select.rsp')
            sock.sendall(hsms_frame(session, 0, 0, 2, sysb))
            selected = True
        elif stype == 5:
            sock.sendall(hsms_frame(session, 0, 0, 6, sysb))
            log('HSMS in Linktest.req, out Linktest.rsp')
        elif stype == 3:
            sock.sendall(hsms_frame(session, 0, 0, 4, sysb))
            log('HSMS in Deselect.req, out Deselect.rsp')
        elif stype == 9:
            raise ConnectionError('Separate.req received')
        elif stype == 0 and ptype == 0:
            w, s, f = b2 & 0x80, b2 & 0x7F, b3
            try:
                log(msg_text('HSMS', 'in', s, f, w, decode(body)[0] if body else None))
            except ValueError:
                log('HSMS in S%dF%d%s (%d bytes)' % (s, f, ' W' if w else '', len(body)))
            if session != device_id:
                log('HSMS note: session id %d (mine is %d)' % (session, device_id))
            rep = reply_for(s, f, w, body, frame[:10])
            if rep:
                rs, rf, item = rep
                if rs == 9:
                    sysno += 1
                    sysb = sysno.to_bytes(4, 'big')
                sock.sendall(hsms_frame(session, rs, rf, 0, sysb, encode(item)))
                log(msg_text('HSMS', 'out', rs, rf, False, item))
        else:
            log('HSMS ignored control message SType %d' % stype)


def hsms_link(host, port, device_id):
    waiting_logged = False
    while not STOP.is_set():
        try:
            sock = socket.create_connection((host, port), timeout=2)
        except OSError as e:
            if not waiting_logged:
                log('HSMS %s:%d not listening (%s), retrying every 2 s' % (host, port, e))
                waiting_logged = True
            STOP.wait(2)
            continue
        waiting_logged = False
        log('HSMS connected to %s:%d' % (host, port))
        try:
            hsms_session(sock, device_id)
        except Exception as e:
            log('HSMS disconnected: %s' % e)
        finally:
            sock.close()
        STOP.wait(2)


# ---------------------------------------------------------------- main

def main():
    ap = argparse.ArgumentParser(description='Megasonic amplifier stand-in.')
    ap.add_argument('--secs', metavar='DEVICE', help='SECS-I serial device')
    ap.add_argument('--simple', metavar='DEVICE', help='Simple protocol serial device')
    ap.add_argument('--hsms', metavar='HOST:PORT', help='HSMS passive host to connect to')
    ap.add_argument('--device-id', type=int, default=0, help='device / session id (default 0)')
    args = ap.parse_args()
    signal.signal(signal.SIGTERM, lambda *a: STOP.set())
    signal.signal(signal.SIGINT, lambda *a: STOP.set())
    threads = []
    if args.simple:
        threads.append(threading.Thread(target=serial_link, args=('Simple', args.simple, simple_body)))
    if args.secs:
        body = lambda port: Secs1(port, args.device_id).run()
        threads.append(threading.Thread(target=serial_link, args=('SECS-I', args.secs, body)))
    if args.hsms:
        host, _, port = args.hsms.rpartition(':')
        if not host or not port.isdigit():
            ap.error('--hsms wants HOST:PORT')
        threads.append(threading.Thread(target=hsms_link, args=(host, int(port), args.device_id)))
    if not threads:
        ap.error('give at least one of --secs, --simple, --hsms')
    for t in threads:
        t.daemon = True
        t.start()
    log('amplifier stand-in running (device id %d)' % args.device_id)
    while not STOP.wait(0.5):
        AMP.update()
    for t in threads:
        t.join(3)
    log('amplifier stand-in stopped')


if __name__ == '__main__':
    main()
