#!/usr/bin/env python3
"""Stand-in for the controller that INT_Enjoy drives; it is not the device. It opens a pseudo-terminal,
prints the path of its line (the port to type into INT_Enjoy) as its first line, and answers the
commands that end in '#' until it is stopped, keeping the configuration, settings and options it is sent."""
import os
import sys
import tty

CONFIG_WIDTHS = [10, 1, 2, 2, 1, 1, 2, 1, 2, 3]
SETTINGS_WIDTHS = [1, 2, 5, 6, 4, 6, 5, 1, 4]
OPTIONS_WIDTHS = [1] * 6


def fit(value, width):
    return value[:width].rjust(width, "0")


def store(fields, values, widths):
    for i, width in enumerate(widths):
        if i < len(values):
            fields[i] = fit(values[i], width)


config = {row: [str((i + row) % 10) * w for i, w in enumerate(CONFIG_WIDTHS)] for row in (1, 2, 3)}
settings = [str(i + 1) * w for i, w in enumerate(SETTINGS_WIDTHS)]
options = [str(i + 1) for i in range(6)]
requests = 0


def answer(command, line):
    global requests
    parts = command.split("*")
    if command == "GC":
        return "".join("GC%d*" % row + "".join(f + "*" for f in config[row]) for row in (1, 2, 3))
    if parts[0] in ("UC1", "UC2", "UC3") and len(parts) > 1:
        store(config[int(parts[0][2])], parts[1:], CONFIG_WIDTHS)
    elif command == "GS":
        return "GS*" + "*".join(settings)
    elif parts[0] == "SS" and len(parts) > 1:
        store(settings, parts[1:], SETTINGS_WIDTHS)
    elif command == "GO":
        return "GO*" + "*".join(options)
    elif parts[0] == "SO" and len(parts) > 1:
        store(options, parts[1:], OPTIONS_WIDTHS)
    elif command == "NOW":
        requests += 1
        fields = ["%06d" % (requests * (k + 1)) for k in range(10)]
        return "NOW*" + "*".join(fields) + "*" + str(requests % 2)
    elif command == "INFO":
        return "INT_Enjoy controller stand-in on " + line
    return "OK " + command


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    line = os.ttyname(slave)
    print(line, flush=True)
    pending = b""
    while True:
        pending += os.read(master, 1024)
        while b"#" in pending:
            command, pending = pending.split(b"#", 1)
            reply = answer(command.decode("ascii", "replace").strip(), line)
            os.write(master, (reply + "\r\n").encode("ascii"))


if __name__ == "__main__":
    try:
        main()
    except KeyboardInterrupt:
        sys.exit(0)
