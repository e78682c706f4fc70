#!/usr/bin/env bash
# Starts the program as it runs here: a socat pty pair with the program's end at /dev/ttyUSB0 (run
# as root), the instrument stand-in on the other end with stubs/Instrument/groups.txt, and the
# program through the launcher with MONO_IOMAP=all and the native stand-ins preloaded. Needs a
# display (DISPLAY). Stops what it started once the window closes. The log goes to the current folder.
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
dotnet build "$root/stubs/Launcher" -nologo -v q
dotnet build "$root/stubs/Instrument" -nologo -v q
pty=$(mktemp -d)
socat pty,raw,echo=0,link=/dev/ttyUSB0 "pty,raw,echo=0,link=$pty/instrument" &
socat=$!
trap 'kill $socat ${instrument:-} 2>/dev/null; rm -rf "$pty"' EXIT
while [ ! -e "$pty/instrument" ] || [ ! -e /dev/ttyUSB0 ]; do sleep 0.1; done
mono "$root/stubs/Instrument/bin/Debug/net48/Instrument.exe" "$pty/instrument" "$root/stubs/Instrument/groups.txt" &
instrument=$!
MONO_IOMAP=all LD_PRELOAD="$root/stubs/native/bin/libserialstubs.so" mono "$root/stubs/Launcher/bin/Debug/net48/Launcher.exe"
