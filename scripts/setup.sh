#!/usr/bin/env bash
# Installs the Debian packages that the build, the tests and the start need, where they are missing.
# The .NET SDK (dotnet) is expected on the machine.
set -euo pipefail

missing=()
for package in mono-complete xvfb xauth sqlite3 socat gcc libc6-dev; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done

if [ ${#missing[@]} -gt 0 ]; then
    sudo=""
    [ "$(id -u)" -eq 0 ] || sudo=sudo
    $sudo apt-get update
    DEBIAN_FRONTEND=noninteractive $sudo apt-get install -y --no-install-recommends "${missing[@]}"
fi
