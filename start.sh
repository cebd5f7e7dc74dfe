#!/usr/bin/env bash
# Builds, makes the two pty pairs (run/COM4 <-> run/board for the board, run/COM5 <-> run/scanner for
# the barcode scanner), starts the program in run/ and keeps the board stand-in in the foreground:
# type "<register> <value>" lines to it, e.g. "40021 1".
set -euo pipefail
cd "$(dirname "$0")"
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a "$0" "$@"
fi
dotnet build src/AdvancedHMICS.csproj -nologo -v q
dotnet build stubs/Board/Board.csproj -nologo -v q
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
mkdir -p run
[ -e 'run/C:\BraranexDAQ\Core\init.txt' ] || cp config/init.txt 'run/C:\BraranexDAQ\Core\init.txt'
[ -e 'run/C:\BraranexDAQ\Config\default.txt' ] || cp config/default.txt 'run/C:\BraranexDAQ\Config\default.txt'
socat pty,raw,echo=0,link=run/COM4 pty,raw,echo=0,link=run/board &
socat pty,raw,echo=0,link=run/COM5 pty,raw,echo=0,link=run/scanner &
trap 'kill $(jobs -p) 2>/dev/null' EXIT
while [ ! -e run/board ] || [ ! -e run/scanner ]; do sleep 0.1; done
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
(cd run && exec mono ../src/bin/Debug/net48/AdvancedHMICS.exe) &
mono stubs/Board/bin/Debug/net48/Board.exe run/board
