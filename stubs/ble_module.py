#!/usr/bin/env python3
"""Stand-in for the BLE-UART module at the far end of the serial line.

Opens a pseudo-terminal, links COM1 in the working directory to its slave side so that
the program's port search finds it, prints every byte the program sends to stdout as it
arrives, and sends whatever is written to its stdin to the program. It never answers by
itself. Mono needs ptyioctl.so (beside this file) preloaded to open the pty."""
import os
import select
import signal
import sys
import tty

LINK = "COM1"


def main():
    master, slave = os.openpty()
    tty.setraw(slave)
    if os.path.lexists(LINK):
        os.remove(LINK)
    os.symlink(os.ttyname(slave), LINK)
    signal.signal(signal.SIGTERM, lambda *_: sys.exit(0))
    inputs = [master, sys.stdin.fileno()]
    try:
        while True:
            for fd in select.select(inputs, [], [])[0]:
                data = os.read(fd, 4096)
                if fd == master:
                    sys.stdout.buffer.write(data)
                    sys.stdout.buffer.flush()
                elif data:
                    os.write(master, data)
                else:
                    inputs.remove(fd)
    finally:
        os.remove(LINK)


if __name__ == "__main__":
    main()
