#!/usr/bin/env bash
# Installs what is missing, builds the program with its tests, and runs every test under Xvfb.
set -euo pipefail
cd "$(dirname "$0")/.."

bash scripts/setup.sh
dotnet build -nologo tests/IO_RS485.Tests.csproj

cd tests/bin/Debug/net48
xvfb-run -a -s "-screen 0 1920x1080x24" mono IO_RS485.Tests.exe
