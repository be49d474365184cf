#!/usr/bin/env bash
# Installs what is missing, builds the program with its tests, and runs every test under Xvfb,
# with the serial line of serial-line.sh for the RS485 tests.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/setup.sh
dotnet build -nologo tests/IO_RS485.Tests.csproj

. scripts/serial-line.sh

cd tests/bin/Debug/net48
MONO_IOMAP=all xvfb-run -a -s "-screen 0 1920x1080x24" env LD_PRELOAD="$LD_PRELOAD_PTYIOCTL" mono IO_RS485.Tests.exe
