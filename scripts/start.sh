#!/usr/bin/env bash
# Installs what is missing, builds the program and the IO module stand-in, starts the module
# (TCP on 127.0.0.1:${IOMODULE_PORT:-5020}, and the far end of the pty pair whose near end is
# /dev/ttyUSB0), then the program. Without a DISPLAY the window opens on Xvfb at :99.
# The module's password is ${IOMODULE_PASSWORD:-1234}, its address 254.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/setup.sh
dotnet build -nologo src/IO_RS485.csproj
dotnet build -nologo stubs/IOModule/IOModule.csproj

. scripts/serial-line.sh
pids=("$SERIAL_LINE_PID")
trap 'kill "${pids[@]}" 2>/dev/null' EXIT

mono stubs/IOModule/bin/Debug/net48/IOModule.exe --tcp "${IOMODULE_PORT:-5020}" --serial "$IOMODULE_SERIAL" \
    --password "${IOMODULE_PASSWORD:-1234}" &
pids+=($!)

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 &
    pids+=($!)
    export DISPLAY=:99
    echo "The window is on DISPLAY=:99."
fi

# The input state log is written to the working directory under a name that Mono maps with
# MONO_IOMAP; the preload lets SerialPort set DTR/RTS on the pty.
cd src/bin/Debug/net48
MONO_IOMAP=all LD_PRELOAD="$LD_PRELOAD_PTYIOCTL" mono IO_RS485.exe
