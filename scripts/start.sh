#!/usr/bin/env bash
# Installs what is missing, builds the program and starts it. Without a DISPLAY the window opens
# on a virtual X display (Xvfb) at :99.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/setup.sh
dotnet build -nologo src/IO_RS485.csproj

if [ -z "${DISPLAY:-}" ]; then
    Xvfb :99 -screen 0 1920x1080x24 >/dev/null 2>&1 &
    trap 'kill $!' EXIT
    export DISPLAY=:99
    echo "The window is on DISPLAY=:99."
fi

cd src/bin/Debug/net48
mono IO_RS485.exe
