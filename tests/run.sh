#!/usr/bin/env bash
# Builds the program and its tests, then runs the tests with the xunit console runner under
# Mono inside a virtual X display. The tests' document folder is a fresh temporary HOME.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/CALLANOR.Tests/CALLANOR.Tests.csproj -c Release -nologo -v q
out=tests/CALLANOR.Tests/bin/Release/net48
gcc -shared -fPIC -o "$out/libptyserial.so" stubs/ptyserial.c -ldl
export HOME="$(mktemp -d)" MONO_IOMAP=all LD_PRELOAD="$PWD/$out/libptyserial.so"
cd "$out"
xvfb-run -a mono xunit.console.exe CALLANOR.Tests.dll -parallel none -noappdomain "$@" | tee console.txt
# The plain closing line: "N passed, N failed".
sed -nE 's/.*Total: ([0-9]+), Errors: ([0-9]+), Failed: ([0-9]+), Skipped: ([0-9]+).*/\1 \2 \3 \4/p' console.txt |
  awk '{print "tests: " $1-$2-$3-$4 " passed, " $2+$3 " failed, " $4 " skipped"; exit ($2+$3 > 0)}'
