#!/usr/bin/env python3
"""Stand-in for the scron job scheduler device, which is not here: a pseudo-terminal whose other
end is linked as /dev/ttyUSB0 (or the path given as the argument), so that the program lists it as
a serial port. It reads command lines ended by CR, LF or CRLF, keeps its own job list and clock and
answers each line. Bytes pass through unchanged. The outputs (ON, OFF, PWM0, STROBE...) are not
simulated. Stop it with Ctrl+C or SIGTERM; the link is removed then."""
import datetime
import os
import re
import signal
import sys
import tty

HELP = ["Commands:", "  ? | HELP", "  LIST", "  ADD <job>", "  DEL ALL | DEL <n>",
        "  SET DATE d.m.yyyy", "  SET TIME h:m:s", "  TIME"]


class Device:
    def __init__(self):
        self.jobs = []
        self.offset = datetime.timedelta(0)

    def clock(self):
        return datetime.datetime.now() + self.offset

    def set_clock(self, **fields):
        self.offset = self.clock().replace(**fields) - datetime.datetime.now()

    def answer(self, line):
        cmd, _, rest = line.partition(" ")
        cmd = cmd.upper()
        if cmd in ("?", "HELP"):
            return HELP
        if cmd == "LIST":
            return ["Job %d: %s" % (i, job) for i, job in enumerate(self.jobs, 1)] + \
                   ["Jobs found: %d" % len(self.jobs)]
        if cmd == "ADD":
            if not rest.strip():
                return ["ERROR: ADD needs a job"]
            self.jobs.append(rest)
            return ["OK"]
        if cmd == "DEL":
            if rest.strip().upper() == "ALL":
                self.jobs = []
                return ["OK"]
            if rest.strip().isdigit() and 1 <= int(rest) <= len(self.jobs):
                del self.jobs[int(rest) - 1]
                return ["OK"]
            return ["ERROR: no job " + rest]
        if cmd == "SET":
            what, _, value = rest.partition(" ")
            date = re.fullmatch(r"(\d{1,2})\.(\d{1,2})\.(\d{4})", value.strip())
            time = re.fullmatch(r"(\d{1,2}):(\d{1,2}):(\d{1,2})", value.strip())
            try:
                if what.upper() == "DATE" and date:
                    day, month, year = map(int, date.groups())
                    self.set_clock(year=year, month=month, day=day)
                    return ["OK"]
                if what.upper() == "TIME" and time:
                    hour, minute, second = map(int, time.groups())
                    self.set_clock(hour=hour, minute=minute, second=second)
                    return ["OK"]
            except ValueError:
                pass
            return ["ERROR: bad value: SET " + rest]
        if cmd == "TIME":
            now = self.clock()
            return ["%d.%d.%d %d:%d:%d" % (now.day, now.month, now.year,
                                           now.hour, now.minute, now.second)]
        return ["ERROR: unknown command " + cmd]


def main():
    link = sys.argv[1] if len(sys.argv) > 1 else "/dev/ttyUSB0"
    master, slave = os.openpty()
    tty.setraw(slave)  # no echo and no line editing, as on a real UART
    if os.path.islink(link):
        os.remove(link)
    os.symlink(os.ttyname(slave), link)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    device = Device()
    buffer = b""
    try:
        while True:
            buffer += os.read(master, 4096)
            *lines, buffer = re.split(rb"[\r\n]", buffer)
            for line in filter(None, lines):
                text = line.decode("utf-8", "surrogateescape")
                reply = "".join(s + "\r\n" for s in device.answer(text))
                os.write(master, reply.encode("utf-8", "surrogateescape"))
    except KeyboardInterrupt:
        pass
    finally:
        os.remove(link)


if __name__ == "__main__":
    main()
