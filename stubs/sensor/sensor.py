#!/usr/bin/env python3
"""STAND-IN for a TALREDEX sensor (Recoil-IQ Gen 1 or Bullet-IQ Gen 1), a device that can't be had here.

It opens a pseudo-terminal in raw mode and links it as COM<n> in the working directory, where RenveTia
under Mono opens "COM<n>" (it needs the pty shim of stubs/win32 preloaded). It speaks the program's protocol:
  - until the program answers a "YouBetchya" line, it sends RecoilConnectRequest (or BulletV1ConnectRequest)
    every half second while the port is open;
  - as Bullet-IQ it then sends its zero status, TalredexZero-<A>-<B> (1 good, 0 bad);
  - each shot then sends the program's samples per event, comma-separated: a triangular pulse
    (Recoil-IQ: force in lbs; Bullet-IQ: the raw gauge signal, channel A then channel B); with --split, in two
    parts 0.3 s apart, cut inside the peak value, as a serial line may deliver them.
While connected and the port is open it sends a line end when idle for 50 ms: the sensor's idle output, which
also keeps Mono's SerialPort.ReadExisting from waiting (it waits for data when none is buffered, where .NET
returns at once, and the program reads every 100 ms on its UI thread).
Shots come from Enter in its terminal, or unattended with --shots N --every S (they start once the program
has opened the port again after the handshake). "r" then Enter resets it, like the sensor's reset button.
It runs until stopped.
"""
import argparse
import os
import pty
import select
import signal
import sys
import time
import tty


def pulse(samples, peak):
    """Triangle: zero for a tenth of the samples, rising over a twentieth, falling over a fifth, then zero."""
    lead, rise, fall = samples // 10, max(1, samples // 20), max(1, samples // 5)
    values = []
    for k in range(samples):
        if lead <= k <= lead + rise:
            values.append(peak * (k - lead) / rise)
        elif lead + rise < k <= lead + rise + fall:
            values.append(peak * (1 - (k - lead - rise) / fall))
        else:
            values.append(0.0)
    return values


class Sensor:
    def __init__(self, args):
        self.args = args
        self.master, slave = pty.openpty()
        tty.setraw(slave)
        self.link = os.path.abspath('COM%d' % args.com)
        if os.path.lexists(self.link):
            os.remove(self.link)
        os.symlink(os.ttyname(slave), self.link)
        os.close(slave)
        self.poll = select.poll()
        self.poll.register(self.master, select.POLLIN)
        self.last_sent = 0.0
        self.reset()

    def reset(self):
        self.connected = False
        self.received = b''
        self.reopened = False
        self.shots_sent = 0
        self.next_shot = None

    def port_open(self):
        return not any(event & select.POLLHUP for _, event in self.poll.poll(0))

    def send(self, text):
        os.write(self.master, text.encode('ascii'))
        self.last_sent = time.time()

    def shot(self):
        values = pulse(self.args.samples, self.args.peak)
        if self.args.device == 'bullet':
            values += pulse(self.args.samples, self.args.peak_b)
        text = ''.join(format(v, '.6g') + ',' for v in values)
        if self.args.split:
            cut = text.index(',%s,' % format(self.args.peak, '.6g')) + 2
            self.send(text[:cut])
            time.sleep(0.3)
            text = text[cut:]
        self.send(text)
        self.shots_sent += 1
        print('shot %d sent' % self.shots_sent, flush=True)

    def read_program(self):
        for _, event in self.poll.poll(0):
            if event & select.POLLIN:
                try:
                    self.received += os.read(self.master, 4096)
                except OSError:
                    pass
        if not self.connected and b'YouBetchya' in self.received:
            self.connected = True
            print('connected', flush=True)
            if self.args.device == 'bullet':
                self.send('TalredexZero-%d-%d\n' % (self.args.zero_a, self.args.zero_b))

    def run(self):
        request = 'RecoilConnectRequest\n' if self.args.device == 'recoil' else 'BulletV1ConnectRequest\n'
        print('%s sensor on %s' % (self.args.device, self.link), flush=True)
        last_request, was_open = 0.0, False
        while True:
            is_open = self.port_open()
            if is_open:
                self.read_program()
            if not self.connected:
                if is_open and time.time() - last_request >= 0.5:
                    self.send(request)
                    last_request = time.time()
            else:
                if is_open and not was_open:
                    self.reopened = True
                    self.next_shot = time.time() + self.args.every
                if self.reopened and self.shots_sent < self.args.shots and time.time() >= self.next_shot:
                    self.shot()
                    self.next_shot = time.time() + self.args.every
                if is_open and time.time() - self.last_sent >= 0.05:
                    self.send('\n')
            was_open = is_open
            self.terminal(is_open)
            time.sleep(0.05)

    def terminal(self, is_open):
        if not sys.stdin.isatty() or not select.select([sys.stdin], [], [], 0)[0]:
            return
        line = sys.stdin.readline().strip()
        if line == 'r':
            self.reset()
            print('reset', flush=True)
        elif not self.connected or not is_open:
            print('not connected to the program: no shot sent', flush=True)
        else:
            self.shot()


def main():
    parser = argparse.ArgumentParser(description='TALREDEX sensor stand-in on a pseudo-terminal')
    parser.add_argument('--device', choices=['recoil', 'bullet'], default='recoil')
    parser.add_argument('--com', type=int, default=7, help='link the port as COM<n> in the working directory')
    parser.add_argument('--zero-a', type=int, choices=[0, 1], default=1, help='Bullet-IQ channel A zero status')
    parser.add_argument('--zero-b', type=int, choices=[0, 1], default=1, help='Bullet-IQ channel B zero status')
    parser.add_argument('--samples', type=int, default=250, help='samples per event (channel), as the program expects')
    parser.add_argument('--peak', type=float, help='peak force in lbs (default 120), or channel A peak gauge signal (500)')
    parser.add_argument('--peak-b', type=float, default=400.0, help='Bullet-IQ channel B peak gauge signal')
    parser.add_argument('--shots', type=int, default=0, help='unattended: number of shots')
    parser.add_argument('--every', type=float, default=1.0, help='unattended: seconds between shots')
    parser.add_argument('--split', action='store_true', help='send each shot in two parts, cut inside its peak value')
    args = parser.parse_args()
    if args.peak is None:
        args.peak = 120.0 if args.device == 'recoil' else 500.0
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    sensor = Sensor(args)
    try:
        sensor.run()
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(sensor.link)


if __name__ == '__main__':
    main()
