#!/usr/bin/env bash
# Builds everything and runs all tests under Mono, on Xvfb when there is no display.
set -euo pipefail
cd "$(dirname "$0")"
gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
export LD_PRELOAD="$PWD/stubs/ptyshim.so"
if [ -z "${DISPLAY:-}" ]; then
    exec xvfb-run -a dotnet test tests/AdvancedHMICS.Tests "$@"
fi
exec dotnet test tests/AdvancedHMICS.Tests "$@"
