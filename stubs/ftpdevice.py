#!/usr/bin/env python3
"""Stand-in for the GSM access-control device in FTP mode.

Given the init SMS the program shows (as a person would send it to the device), it logs in to
the FTP server that the SMS names and exchanges text files with the program in the login's
folder, until it is killed:

  init SMS  FTP=<host>,<port>,<ftp user>,<ftp password>;APN=<apn>,<isp user>,<isp password>;
  cfg.txt   left by the device on arrival: its answers to INFO; and PALL;
  cmd.txt   left by the program: one packet of commands, as on the USB link
  ans.txt   left by the device once it took cmd.txt and ran the commands: the answer
Every file ends with the end flag "\\r\\nOK\\r\\n" and is complete only then; the reader deletes it.
The commands, the answers and the stored parameters are those of device.py (its Device class).
APN and ISP login are only printed. With --never the device reads the SMS but never comes.

Example: python3 stubs/ftpdevice.py "FTP=127.0.0.1,2121,dev,secret;APN=internet,,;"
         (without the SMS argument the text is read from standard input)
"""
import argparse
import ftplib
import io
import re
import sys
import time

from device import END, Device


def get(ftp, name):
    """The file's text, or None when there is no such file."""
    data = []
    try:
        ftp.retrbinary("RETR " + name, data.append)
    except ftplib.error_perm:
        return None
    return b"".join(data).decode("ascii", "replace")


def put(ftp, name, text):
    ftp.storbinary("STOR " + name, io.BytesIO(text.encode("ascii", "replace")))


def main():
    ap = argparse.ArgumentParser(description="Stand-in for the device in FTP mode.")
    ap.add_argument("sms", nargs="?", help="init SMS text (default: standard input)")
    ap.add_argument("--name", default="SOLO KC", help="device name given by INFO")
    ap.add_argument("--state", help="JSON file to load and save the parameters")
    ap.add_argument("--empty-log", action="store_true", help="start with no events")
    ap.add_argument("--never", action="store_true", help="never log in")
    args = ap.parse_args()
    sms = args.sms if args.sms is not None else sys.stdin.read()
    m = re.search(r"FTP=([^,;]*),(\d+),([^,;]*),([^,;]*);APN=([^,;]*),([^,;]*),([^,;]*);", sms)
    if not m:
        sys.exit("no init SMS: " + sms.strip())
    host, port, user, password, apn, isp_user, isp_password = m.groups()
    print("APN %s, ISP login %s; server %s:%s" % (apn, isp_user, host, port), flush=True)
    if args.never:
        while True:
            time.sleep(60)

    device = Device(args.name, args.state, args.empty_log)
    ftp = ftplib.FTP()
    ftp.connect(host, int(port), timeout=10)
    ftp.login(user, password)
    put(ftp, "cfg.txt", device.batch(["INFO", "PALL"]))
    while True:
        text = get(ftp, "cmd.txt")
        if text is None or END not in text:
            time.sleep(0.2)
            continue
        ftp.delete("cmd.txt")
        commands = text[:text.index(END)].replace("\r", "").replace("\n", "").split(";")
        put(ftp, "ans.txt", device.batch([c.strip() for c in commands if c.strip()]))


if __name__ == "__main__":
    main()
