#!/usr/bin/env bash
# Sourced by start.sh and test.sh: builds the ioctl library that lets Mono's SerialPort open a
# pseudo terminal, and starts a socat pty pair whose ends are /dev/ttyUSB0 (listed by the program)
# and $IOMODULE_SERIAL (served by the IO module stand-in). Stopped when the sourcing script exits.

export IOMODULE_SERIAL=/tmp/iomodule
export LD_PRELOAD_PTYIOCTL="$PWD/stubs/ptyioctl/bin/libptyioctl.so"

mkdir -p stubs/ptyioctl/bin
gcc -shared -fPIC -o "$LD_PRELOAD_PTYIOCTL" stubs/ptyioctl/ptyioctl.c -ldl

# A link left behind by an earlier run would keep socat from making its own.
for link in /dev/ttyUSB0 "$IOMODULE_SERIAL"; do
    if [ -L "$link" ]; then rm -f "$link"; fi
done
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link="$IOMODULE_SERIAL" &
SERIAL_LINE_PID=$!
trap 'kill $SERIAL_LINE_PID 2>/dev/null' EXIT
while [ ! -e /dev/ttyUSB0 ] || [ ! -e "$IOMODULE_SERIAL" ]; do sleep 0.1; done
