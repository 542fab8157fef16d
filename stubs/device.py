#!/usr/bin/env python3
"""Stand-in for the GSM access-control device on its serial (USB) link.

It creates a pseudo-terminal in raw mode, links the slave side under the names given with
--link (default ./COM7) and serves the protocol below until it is killed. It keeps its
parameters in memory (with --state FILE also in a JSON file), answers reads from what it
stores and keeps an event log.

Protocol (ASCII). The host sends commands, each ended by ';'. Several may come in one write or
one may be split over writes; text is buffered until ';' and CR/LF between commands is ignored.
The answers to the commands of one batch are sent together, followed by the end flag
"\\r\\nOK\\r\\n" (every reply ends with it).

  INFO;              ;NAME=<name>;FW=<firmware>;FWD=<release date>;IMEI=<15 digits>;
                     TIME=<yy/MM/dd,HH:mm:ss>;STAT=<status>;SIG=<0..31>;   (one line)
  NAME=VALUE;        stores VALUE (any text without ';') under NAME; empty answer.
                     TN0=<number>; is stored as entry TN0 like any other. An input, output or
                     credit reference holds one entry whatever its mode or currency suffix:
                     IN1HIGH=3; replaces IN1LOW, OUT2=3; OUT2L and CREFGBP=2; CREFUSD.
  NAME=WR,<reg>,0,<value>;   writes display (LCD) register <reg>.
  PALL;              every entry as ;N1=V1;N2=V2;...; then the LCD records, if any.
  PPA; PCREF; PCN;   the misc entries the device holds: PPA the parameters LNG, ARST, LCV,
                     SCV, UDC; PCREF the credit references CREF<currency>, CTIM, CVODA; PCN
                     the calling codes CC1, CC2, CC3.
  P<prefix>;         the entries whose name starts with <prefix>, e.g. PTN; PCLP; PSL;
  P<prefix>=<from>,<to>;     the entries <prefix><n> for n = from..to that exist, e.g.
                     PCLP=1,20; (only when the value is digits,digits, the name does not end
                     with a digit and is not a stored name: PIN1=1234,1; is a write).
  PLOG;              Entries:<n>;  or  NO LOG Entries  when the log is empty.
  PLOG=<from>,<to>;  one line per event, 1 = oldest:
                     ;EVN<index>,<yy/MM/dd HH:mm:ss>,<event text>;\\r\\n
  NAME=RD;           the LCD registers as ;REG:<reg>,VAL:0,<value>; records, then the display
                     firmware record ;REG:INFO,LIF<version> Rel.<release date>;
  SDCLR;             clears all entries, LCD registers and the log; answer SDCLR OK.
  SMSRST;            resets the daily SMS counter (entry SMSC); answer SMSRST OK.
  REBOOT;            answer REBOOT OK.
  anything else      answer ERROR.

The device logs events itself: a few at start (none with --empty-log), CONFIG CHANGED for each
batch holding writes, FACTORY RESET after SDCLR, REBOOT, and codes typed at the keypad.
A code typed at the keypad is simulated by the line "code 1234" written to the control FIFO
(--control PATH, or --control - for standard input); the device then sends ;CODE=1234;\\r\\n
to the host without an end flag. The line "event TEXT" adds TEXT to the log.
With --silent the device opens the pseudo-terminal but never answers.

Example: python3 stubs/device.py --link ./COM7 --link /dev/ttyUSB7 --control ./keypad
"""
import argparse
import json
import os
import pty
import re
import select
import signal
import sys
import time
import tty

END = "\r\nOK\r\n"
FW, FW_DATE, IMEI = "1.0.7", "2026-01-15", "356938035643809"
LCD_FW, LCD_FW_DATE = "2.1", "2025-11-03"

DEFAULT_ENTRIES = {
    "MIC": "15", "SPK": "10", "LOT": "60", "MUT": "0", "BUZ": "0",
    "TN1": "+38640111222", "TN2": "+38640333444",
    "LN1": "12", "LN3": "1", "SL": "0", "ADF": "0", "TST": "0", "TSTT": "0",
    "CLP1": "+38641555666", "CLP2": "+38641777888", "CLP3": "+38631999000",
    "POUT1": "1", "POUT2": "2", "PMODE": "0",
    "LNG": "0", "ARST": "0", "ALC": "1", "LOGI": "1", "SMSC": "3",
}
DEFAULT_LCD = {"1": "8", "2": "5"}
GROUPS = {"PPA": ("LNG", "ARST", "LCV", "SCV", "UDC"), "PCREF": ("CREF", "CTIM", "CVODA"),
          "PCN": ("CC1", "CC2", "CC3")}
START_EVENTS = [
    "POWER ON", "GSM REGISTERED", "CALL FROM +38640111222", "OUTPUT 1 ON",
    "OUTPUT 1 OFF", "CODE 1234 ACCEPTED", "SMS FROM +38640333444",
]


def now(fmt="%y/%m/%d %H:%M:%S"):
    return time.strftime(fmt)


class Device:
    def __init__(self, name, state_file, empty_log):
        self.name = name
        self.state_file = state_file
        self.entries = dict(DEFAULT_ENTRIES)
        self.lcd = dict(DEFAULT_LCD)
        self.log = []
        if not empty_log:
            start = time.time() - 60 * len(START_EVENTS)
            for i, text in enumerate(START_EVENTS):
                stamp = time.strftime("%y/%m/%d %H:%M:%S", time.localtime(start + 60 * i))
                self.log.append([stamp, text])
        if state_file and os.path.exists(state_file):
            with open(state_file) as f:
                state = json.load(f)
            self.entries, self.lcd, self.log = state["entries"], state["lcd"], state["log"]
        self.changed = False

    def save(self):
        if self.state_file:
            with open(self.state_file, "w") as f:
                json.dump({"entries": self.entries, "lcd": self.lcd, "log": self.log}, f, indent=1)

    def event(self, text):
        self.log.append([now(), text])
        self.save()

    def records(self, names):
        names = list(names)
        if not names:
            return ""
        return "".join(";%s=%s" % (n, self.entries[n]) for n in names) + ";"

    def lcd_records(self):
        return "".join(";REG:%s,VAL:0,%s;" % (r, v) for r, v in self.lcd.items())

    def handle(self, cmd):
        """Runs one command (without its ';') and returns the answer text."""
        if "=" in cmd:
            name, value = cmd.split("=", 1)
            rng = re.fullmatch(r"(\d+),(\d+)", value)
            if name == "NAME" and value == "RD":
                return self.lcd_records() + ";REG:INFO,LIF%s Rel.%s;" % (LCD_FW, LCD_FW_DATE)
            if name == "NAME" and value.startswith("WR,"):
                parts = value.split(",", 3)
                if len(parts) < 4 or not parts[1]:
                    return "ERROR"
                self.lcd[parts[1]] = parts[3]
                self.changed = True
                return ""
            if name == "PLOG" and rng:
                lo, hi = int(rng.group(1)), int(rng.group(2))
                return "".join(";EVN%d,%s,%s;\r\n" % (i, self.log[i - 1][0], self.log[i - 1][1])
                               for i in range(max(lo, 1), min(hi, len(self.log)) + 1))
            if (rng and len(name) > 1 and name[0] == "P" and not name[-1].isdigit()
                    and name not in self.entries):
                prefix, lo, hi = name[1:], int(rng.group(1)), int(rng.group(2))
                names = ["%s%d" % (prefix, n) for n in range(lo, hi + 1)]
                return self.records(n for n in names if n in self.entries)
            if not name:
                return "ERROR"
            same = re.fullmatch(r"(IN\d+|OUT\d+|CREF)[A-Z]*", name)
            for n in [n for n in self.entries if same and re.fullmatch(same.group(1) + "[A-Z]*", n)]:
                del self.entries[n]
            self.entries[name] = value
            self.changed = True
            return ""
        if cmd == "INFO":
            return ";NAME=%s;FW=%s;FWD=%s;IMEI=%s;TIME=%s;STAT=Ready;SIG=23;" % (
                self.name, FW, FW_DATE, IMEI, now("%y/%m/%d,%H:%M:%S"))
        if cmd == "PALL":
            return self.records(self.entries) + self.lcd_records()
        if cmd == "PLOG":
            return "Entries:%d;" % len(self.log) if self.log else "NO LOG Entries"
        if cmd == "SDCLR":
            self.entries, self.lcd, self.log = {}, {}, []
            self.event("FACTORY RESET")
            return "SDCLR OK"
        if cmd == "SMSRST":
            self.entries["SMSC"] = "0"
            self.save()
            return "SMSRST OK"
        if cmd == "REBOOT":
            self.event("REBOOT")
            return "REBOOT OK"
        if cmd in GROUPS:
            return self.records(n for n in self.entries if n.startswith(GROUPS[cmd]))
        if len(cmd) > 1 and cmd[0] == "P":
            return self.records(n for n in self.entries if n.startswith(cmd[1:]))
        return "ERROR"

    def batch(self, commands):
        """Answers the commands of one batch with one reply ending in the end flag."""
        self.changed = False
        answer = "".join(self.handle(c) for c in commands)
        if self.changed:
            self.event("CONFIG CHANGED")
        return answer + END


def send(fd, text):
    data = text.encode("ascii", "replace")
    while data:
        if not select.select([], [fd], [], 2)[1]:
            return  # nobody reads: drop the rest
        data = data[os.write(fd, data):]


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the access-control device.")
    ap.add_argument("--link", action="append", help="name for the slave side (default ./COM7)")
    ap.add_argument("--name", default="SOLO KC", help="device name given by INFO")
    ap.add_argument("--state", help="JSON file to load and save the parameters")
    ap.add_argument("--control", help="FIFO for keypad lines 'code 1234' ('-' = standard input)")
    ap.add_argument("--empty-log", action="store_true", help="start with no events")
    ap.add_argument("--silent", action="store_true", help="never answer")
    args = ap.parse_args()
    links = args.link or ["./COM7"]

    master, slave = pty.openpty()
    tty.setraw(slave)
    for link in links:
        if os.path.islink(link):
            os.remove(link)
        os.symlink(os.ttyname(slave), link)

    control, fifo = None, None
    if args.control == "-":
        control = sys.stdin.fileno()
    elif args.control:
        if not os.path.exists(args.control):
            os.mkfifo(args.control)
            fifo = args.control
        control = os.open(args.control, os.O_RDWR | os.O_NONBLOCK)

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    device = Device(args.name, args.state, args.empty_log)
    print("device on %s, linked as %s" % (os.ttyname(slave), ", ".join(links)), flush=True)
    buf, pending = "", []
    try:
        while True:
            fds = [master] + ([control] if control is not None else [])
            ready = select.select(fds, [], [])[0]
            if control is not None and control in ready:
                data = os.read(control, 1024).decode("ascii", "replace")
                if not data and control == sys.stdin.fileno():
                    control = None
                for line in data.splitlines():
                    word, _, rest = line.strip().partition(" ")
                    if word == "code" and rest:
                        device.event("KEYPAD CODE " + rest)
                        if not args.silent:
                            send(master, ";CODE=%s;\r\n" % rest)
                    elif word == "event" and rest:
                        device.event(rest)
            if master in ready:
                data = os.read(master, 4096).decode("ascii", "replace")
                if args.silent:
                    continue
                buf += data
                *done, buf = buf.split(";")
                pending += [c.replace("\r", "").replace("\n", "").strip() for c in done]
                pending = [c for c in pending if c]
                # Answer once the batch is complete (nothing but line ends left over) and no
                # more text follows at once.
                if pending and not buf.strip() and not select.select([master], [], [], 0.02)[0]:
                    buf = ""
                    send(master, device.batch(pending))
                    pending = []
    finally:
        for link in links:
            if os.path.islink(link):
                os.remove(link)
        if fifo:
            os.remove(fifo)


if __name__ == "__main__":
    main()
