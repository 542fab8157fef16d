#!/usr/bin/env python3
"""Stand-in for a GSM modem on a serial port, with the remote device behind it reached by SMS.

It creates a pseudo-terminal in raw mode, links the slave side under the names given with
--link (default ./COM8) and speaks the GSM text-mode AT commands below until it is killed. Each
SMS the host sends goes to a simulated remote device: the Device of device.py (the same
parameters, log and answers as on the USB link, with --name, --state and --empty-log). The
device's answer (ending with "\\r\\nOK\\r\\n" as on USB) comes back from the number it was sent
to as incoming SMS, split into parts of 160 characters, each announced by +CMTI.

Commands (each ended by CR; answers are "\\r\\n<result>\\r\\n", final result OK or ERROR):
  AT, ATE0, ATE1       OK; ATE0/ATE1 switch the echo of the host's text off/on (on at start).
  AT+CMGF=1            text mode; OK (only text mode is known).
  AT+CSDH=0|1          with 1, AT+CMGR shows the text mode parameters, the last one being the
                       length of the text.
  AT+CNMI=...          OK; a stored incoming SMS is always announced as  +CMTI: "SM",<index>
  AT+CMGS="<number>"   answers "\\r\\n> "; the host then writes the text and Ctrl-Z (ESC
                       cancels); answer +CMGS: <reference> and OK, or +CMS ERROR: 305 when the
                       text is longer than 160 characters. The remote answers about
                       --delay seconds later.
  AT+CMGR=<index>      +CMGR: "REC UNREAD","<number>",,"<yy/MM/dd,HH:mm:ss+00>"[,145,4,0,0,
                       "<centre>",145,<length>]  then the text on the next line, then OK;
                       +CMS ERROR: 321 when the index is empty.
  AT+CMGD=<index>      deletes the message; OK.
  anything else        ERROR.
With --silent-remote the modem works but the remote device never answers.

Example: python3 stubs/modem.py --link ./COM8 --state ./remote.json
"""
import argparse
import os
import pty
import re
import select
import signal
import sys
import time
import tty

from device import Device, now, send

CENTRE = "+38640000000"
PART = 160


class Modem:
    def __init__(self, device, delay):
        self.device, self.delay = device, delay
        self.echo, self.csdh, self.reference = True, False, 0
        self.messages = {}          # index -> [number, time, text, read]
        self.due = []               # (time, number, text) of the remote's answers
        self.number = None          # while the text of AT+CMGS is being written

    def command(self, line):
        """Runs one command line and returns the answer."""
        cmd = line.strip().upper()
        m = re.fullmatch(r'AT\+CMGS="?([^"]*)"?', line.strip(), re.I)
        if m:
            self.number = m.group(1)
            return "\r\n> "
        if cmd in ("AT", "ATE0", "ATE1", "AT+CMGF=1", "AT+CSDH=0", "AT+CSDH=1") or cmd.startswith("AT+CNMI="):
            self.echo = {"ATE0": False, "ATE1": True}.get(cmd, self.echo)
            self.csdh = {"AT+CSDH=0": False, "AT+CSDH=1": True}.get(cmd, self.csdh)
            return "\r\nOK\r\n"
        m = re.fullmatch(r"AT\+CMG([RD])=(\d+)", cmd)
        if m and m.group(1) == "D":
            self.messages.pop(int(m.group(2)), None)
            return "\r\nOK\r\n"
        if m:
            msg = self.messages.get(int(m.group(2)))
            if not msg:
                return "\r\n+CMS ERROR: 321\r\n"
            number, stamp, text, read = msg
            msg[3] = True
            extra = ',145,4,0,0,"%s",145,%d' % (CENTRE, len(text)) if self.csdh else ""
            return '\r\n+CMGR: "%s","%s",,"%s+00"%s\r\n%s\r\n\r\nOK\r\n' % (
                "REC READ" if read else "REC UNREAD", number, stamp, extra, text)
        return "\r\nERROR\r\n"

    def text(self, text, silent):
        """The SMS text written after the prompt: hands it to the remote device."""
        number, self.number = self.number, None
        if len(text) > PART:
            return "\r\n+CMS ERROR: 305\r\n"
        self.reference = self.reference % 255 + 1
        commands = [c.replace("\r", "").replace("\n", "").strip() for c in text.split(";")[:-1]]
        commands = [c for c in commands if c]
        if commands and not silent:
            self.due.append((time.time() + self.delay, number, self.device.batch(commands)))
        return "\r\n+CMGS: %d\r\n\r\nOK\r\n" % self.reference

    def deliver(self):
        """Stores the answers that are due as incoming SMS and returns their indications."""
        out = ""
        while self.due and self.due[0][0] <= time.time():
            _, number, answer = self.due.pop(0)
            for i in range(0, len(answer), PART):
                index = next(n for n in range(1, 1000) if n not in self.messages)
                self.messages[index] = [number, now("%y/%m/%d,%H:%M:%S"), answer[i:i + PART], False]
                out += '\r\n+CMTI: "SM",%d\r\n' % index
        return out


def main():
    ap = argparse.ArgumentParser(description="Stand-in for a GSM modem and the remote device.")
    ap.add_argument("--link", action="append", help="name for the slave side (default ./COM8)")
    ap.add_argument("--name", default="SOLO KC", help="remote device name given by INFO")
    ap.add_argument("--state", help="JSON file to load and save the remote device's parameters")
    ap.add_argument("--empty-log", action="store_true", help="remote device starts with no events")
    ap.add_argument("--delay", type=float, default=0.3, help="seconds until the remote answers")
    ap.add_argument("--silent-remote", action="store_true", help="the remote device never answers")
    args = ap.parse_args()
    links = args.link or ["./COM8"]

    master, slave = pty.openpty()
    tty.setraw(slave)
    for link in links:
        if os.path.islink(link):
            os.remove(link)
        os.symlink(os.ttyname(slave), link)

    def stop(signum, frame):
        raise SystemExit(0)
    signal.signal(signal.SIGTERM, stop)
    signal.signal(signal.SIGINT, stop)

    modem = Modem(Device(args.name, args.state, args.empty_log), args.delay)
    print("modem on %s, linked as %s" % (os.ttyname(slave), ", ".join(links)), flush=True)
    buf = ""
    try:
        while True:
            wait = max(0, modem.due[0][0] - time.time()) if modem.due else None
            if select.select([master], [], [], wait)[0]:
                data = os.read(master, 4096).decode("ascii", "replace")
                if modem.echo:
                    send(master, data)
                buf += data
            while True:
                if modem.number is not None:
                    end = min((i for i in (buf.find("\x1a"), buf.find("\x1b")) if i >= 0), default=-1)
                    if end < 0:
                        break
                    text, key, buf = buf[:end], buf[end], buf[end + 1:]
                    if key == "\x1a":
                        send(master, modem.text(text, args.silent_remote))
                    else:
                        modem.number = None
                        send(master, "\r\nOK\r\n")
                    continue
                line, sep, rest = buf.partition("\r")
                if not sep:
                    break
                buf = rest.lstrip("\n")
                if line.strip():
                    send(master, modem.command(line))
            send(master, modem.deliver())
    finally:
        for link in links:
            if os.path.islink(link):
                os.remove(link)


if __name__ == "__main__":
    main()
