#!/usr/bin/env python3
"""Stand-in for the wireless acceleration sensors, which these machines lack.

Each simulated sensor is a pseudo-terminal whose other end is linked under the
name given on the command line (/dev/ttyUSB<n>, so that Mono's
SerialPort.GetPortNames lists it), and answers the sensors' serial protocol as
../shared/sensor-protocol.md describes it: stop, sniff, sett, gsensor, batt,
mem, memlr, memr, memers, senb, seneb and txtrg. Records carry the time of the
sample on the sensor's own clock and values computed from that time.

    python3 stubs/sensors.py [--record senb|seneb] /dev/ttyUSB0 [/dev/ttyUSB1 ...]

It prints one line per port, "PORT BDADDRESS", then "ready", and runs until
it is stopped (Ctrl+C or SIGTERM), removing its links. Open the ports from a
program started with LD_PRELOAD=stubs/libptyserial.so (see ptyserial.c).
"""
import argparse
import datetime
import math
import os
import select
import signal
import struct
import sys
import time
import tty

AREAS = 7


def now_ms():
    """Milliseconds since local midnight on this machine's clock."""
    t = datetime.datetime.now()
    return ((t.hour * 60 + t.minute) * 60 + t.second) * 1000 + t.microsecond // 1000


def wave(t, period, amp, base=0):
    return int(base + amp * math.sin(2 * math.pi * (t % period) / period))


def record(cmd, t):
    """One record of senb (X, Y, Z) or seneb (z, x, y, AD) at sensor time t."""
    t &= 0xFFFFFFFF
    x = wave(t, 1000, 1000)
    y = wave(t, 2000, 700)
    z = wave(t, 3000, 400, 1000)
    if cmd == 'senb':
        return b'senb' + struct.pack('>Ihhh', t, x, y, z) + b'\xc1'
    ad = wave(t, 4000, 300, 500)
    return b'seneb' + struct.pack('>Ihhhh', t, z, x, y, ad) + b'\xc1'


class Run:
    """A senb/seneb run: records every interval ms from start, count of them (0 = no end)."""

    def __init__(self, cmd, start, interval, average, count):
        self.cmd, self.next, self.interval = cmd, start, max(1, interval)
        self.average, self.count, self.sent = average, count, 0
        self.area, self.send = None, True

    def describe(self, start):
        s = start // 1000
        packed = ((s // 3600 * 100 + s // 60 % 60) * 100 + s % 60) * 1000 + start % 1000
        return '%s %09d %d %d %d' % (self.cmd, packed, self.interval, self.average, len(self.area['times']))


class Sensor:
    def __init__(self, link, number):
        self.link = link
        self.address = '001BDC%06X' % (number + 1)
        self.millivolt = 3950 - 350 * (number % 4)
        self.offset = 0          # sensor clock minus this machine's clock, ms
        self.memmode = 0
        self.areas = [None] * AREAS
        self.run = None
        self.armed = None        # (target sensor, start time) after txtrg
        self.rx = b''
        self.master, slave = os.openpty()
        tty.setraw(slave)
        self.slave = slave       # kept open so that the port never hangs up
        os.set_blocking(self.master, False)
        if os.path.islink(link):
            os.remove(link)
        os.symlink(os.ttyname(slave), link)

    def clock(self):
        return (now_ms() + self.offset) % 86400000

    def send(self, data):
        try:
            os.write(self.master, data)
        except (BlockingIOError, OSError):
            pass  # nobody reads the port: the data is lost, as on a radio link

    def reply(self, text):
        self.send(text.encode('ascii') + b'\r\n')

    def stop(self):
        self.run = None

    def start_time(self, word):
        if word.startswith('+'):
            return (self.clock() + int(word[1:])) % 86400000
        v = int(word)
        return ((v // 10000000) * 3600 + (v // 100000 % 100) * 60 + v // 1000 % 100) * 1000 + v % 1000

    def receive(self, sensors):
        try:
            data = os.read(self.master, 4096)
        except (BlockingIOError, OSError):
            return
        self.rx += data
        while b'\n' in self.rx:
            line, self.rx = self.rx.split(b'\n', 1)
            words = line.decode('ascii', 'replace').strip().split()
            if words:
                self.command(words, sensors)

    def command(self, w, sensors):
        print(self.link, ' '.join(w), file=sys.stderr, flush=True)
        c = w[0].lower()
        try:
            if c == 'stop':
                self.stop()
                if len(w) > 1 and w[1] in ('all', 'txtrg'):
                    self.armed = None
                self.reply('ok')
            elif c == 'sniff':
                self.reply('ok' if len(w) == 2 and (w[1] == 'off' or w[1].isdigit()) else 'ng')
            elif c == 'sett':
                t = datetime.datetime.strptime(' '.join(w[1:3]), '%Y/%m/%d %H:%M:%S.%f')
                self.offset = ((t.hour * 60 + t.minute) * 60 + t.second) * 1000 + t.microsecond // 1000 - now_ms()
                self.reply('ok')
            elif c == 'gsensor':
                self.reply('ok' if w[1] in ('0', '1', '2', '3') else 'ng')
            elif c == 'batt':
                self.reply('volt:%04d' % self.millivolt)
            elif c == 'mem':
                if w[1] in ('0', '1', '2'):
                    self.memmode = int(w[1])
                    self.reply('ok')
                else:
                    self.reply('ng')
            elif c == 'memlr':
                for i, area in enumerate(self.areas):
                    self.reply('mem area %d' % (i + 1))
                    self.reply(area['run'].describe(area['start']) if area else 'empty')
            elif c == 'memr':
                n = int(w[1])
                if not 1 <= n <= AREAS:
                    raise ValueError(n)
                area = self.areas[n - 1]
                if area:
                    self.send(b''.join(record(area['run'].cmd, t) for t in area['times']))
                self.reply('ok')
            elif c == 'memers':
                self.areas = [None] * AREAS
                self.reply('ok')
            elif c in ('senb', 'seneb'):
                run = Run(c, self.start_time(w[1]), int(w[2]), int(w[3]), int(w[4]))
                if self.armed:
                    target, at = self.armed
                    self.armed = None
                    run.next = at
                    self.reply('ok')
                    target.run = run
                    return
                if self.memmode:
                    free = [i for i, a in enumerate(self.areas) if a is None]
                    if not free:
                        self.reply('ng')
                        return
                    run.area = self.areas[free[0]] = {'run': run, 'start': run.next, 'times': []}
                    run.send = self.memmode == 2
                self.reply('ok')
                self.run = run
            elif c == 'txtrg':
                target = [s for s in sensors if s.address == w[1]]
                if not target or len(w) < 6:
                    self.reply('ng')
                    return
                self.armed = (target[0], self.start_time(w[2]))
                self.reply('ok')
            else:
                self.reply('ng')
        except (IndexError, ValueError):
            self.reply('ng')

    def due(self):
        """Sends (or stores) the records whose time has come; returns ms until the next one."""
        run = self.run
        if run is None:
            return 1000
        clock = self.clock()
        out = []
        while run.next <= clock:
            if run.area is not None:
                run.area['times'].append(run.next)
            if run.send:
                out.append(record(run.cmd, run.next))
            run.sent += 1
            run.next += run.interval
            if run.count and run.sent >= run.count:
                self.run = None
                break
        if out:
            self.send(b''.join(out))
        return max(1, run.next - clock) if self.run else 1000


def main():
    ap = argparse.ArgumentParser(description='Simulated acceleration sensors on pseudo-terminals.')
    ap.add_argument('--record', choices=('senb', 'seneb'),
                    help='store a 5 s recording made a minute ago in memory area 1 of each sensor')
    ap.add_argument('ports', nargs='+', help='link names, e.g. /dev/ttyUSB0')
    args = ap.parse_args()

    sensors = [Sensor(link, i) for i, link in enumerate(args.ports)]

    def cleanup(*_):
        for s in sensors:
            if os.path.islink(s.link):
                os.remove(s.link)
        sys.exit(0)

    signal.signal(signal.SIGTERM, cleanup)
    signal.signal(signal.SIGINT, cleanup)

    if args.record:
        for s in sensors:
            start = (s.clock() - 60000) % 86400000
            run = Run(args.record, start, 10, 1, 500)
            run.area = s.areas[0] = {'run': run, 'start': start, 'times': [start + 10 * i for i in range(500)]}

    for s in sensors:
        print(s.link, s.address)
    print('ready', flush=True)

    by_fd = {s.master: s for s in sensors}
    while True:
        wait = min(s.due() for s in sensors)
        readable, _, _ = select.select(list(by_fd), [], [], wait / 1000.0)
        for fd in readable:
            by_fd[fd].receive(sensors)


if __name__ == '__main__':
    main()
