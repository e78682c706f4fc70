#!/usr/bin/env bash
# Builds the program and its tests and runs the tests under mono; starts Xvfb when no display is set.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/01C_Show.Tests -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :98 -screen 0 1920x1200x24 -nolisten tcp >/dev/null 2>&1 &
  trap "kill $!" EXIT
  export DISPLAY=:98
  sleep 2
fi
MONO_IOMAP=all LD_PRELOAD="$PWD/stubs/native/bin/libserialstubs.so" mono tests/01C_Show.Tests/bin/Debug/net48/01C_Show.Tests.exe
