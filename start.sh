#!/usr/bin/env bash
# Starts CALLANOR with its stand-ins: builds it, makes the two serial line pairs (program side
# /dev/ttyUSB0 for RSS01 SECS-I and /dev/ttyUSB1 for RSS02 Simple), starts the amplifier
# stand-in on their other ends and on HSMS (it connects to port 5000), then the program with
# the pty shim preloaded. Without a DISPLAY it runs inside a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/CALLANOR.csproj -c Release -nologo -v q
out="$PWD/src/bin/Release/net48"
gcc -shared -fPIC -o "$out/libptyserial.so" stubs/ptyserial.c -ldl
run="${TMPDIR:-/tmp}/callanor-run"
mkdir -p "$run"
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
socat pty,raw,echo=0,link=/dev/ttyUSB0 "pty,raw,echo=0,link=$run/amp-secs" & pids+=($!)
socat pty,raw,echo=0,link=/dev/ttyUSB1 "pty,raw,echo=0,link=$run/amp-simple" & pids+=($!)
for link in /dev/ttyUSB0 /dev/ttyUSB1 "$run/amp-secs" "$run/amp-simple"; do
  for _ in $(seq 50); do [ -e "$link" ] && break; sleep 0.1; done
done
python3 stubs/amplifier.py --secs "$run/amp-secs" --simple "$run/amp-simple" --hsms 127.0.0.1:5000 > "$run/amplifier.log" 2>&1 & pids+=($!)
echo "amplifier stand-in log: $run/amplifier.log"
cd "$out"
export MONO_IOMAP=all LD_PRELOAD="$out/libptyserial.so"
if [ -n "${DISPLAY:-}" ]; then mono CALLANOR.exe; else xvfb-run -a mono CALLANOR.exe; fi
