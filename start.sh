#!/usr/bin/env bash
# Sets up the databases, builds, and runs the program under Mono from this folder, which holds
# sql/ and images/ (the program reads them from its working directory). Uses the current DISPLAY,
# or starts Xvfb on :99 when there is none.
set -euo pipefail
cd "$(dirname "$0")"
./setup.sh
dotnet build telraVia.csproj -c Release -nologo -v q
if [ -z "${DISPLAY:-}" ]; then
  export DISPLAY=:99
  pgrep -f "Xvfb :99" >/dev/null || (Xvfb :99 -screen 0 1280x800x24 >/dev/null 2>&1 &)
  sleep 1
fi
MONO_IOMAP=all exec mono bin/Release/net48/telraVia.exe
