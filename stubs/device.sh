#!/usr/bin/env bash
# Plain stand-in for the device on a serial line: a socat pty pair whose program end is linked at
# /dev/ttyUSB0 (or $DEVICE_PORT, or the first argument) and whose other end runs stubs/EquipSim.
# Runs in the foreground until killed; stops socat and EquipSim on exit.
# Programs that open the port under Mono need LD_PRELOAD=stubs/ptyshim/ptyshim.so (built here).
set -u
cd "$(dirname "$0")/.."
LINK="${1:-${DEVICE_PORT:-/dev/ttyUSB0}}"
BAUD="${DEVICE_BAUD:-9600}"
SN="${DEVICE_SN:-JY2605000001}"
SHIM="$PWD/stubs/ptyshim/ptyshim.so"
SIM="$PWD/stubs/EquipSim/bin/Release/net48/EquipSim.exe"
FAR="/tmp/equipsim-$(basename "$LINK")"

if [ ! -f "$SHIM" ]; then
    gcc -shared -fPIC -O2 -o "$SHIM" stubs/ptyshim/ptyshim.c -ldl || exit 1
fi
if [ ! -f "$SIM" ]; then
    dotnet build stubs/EquipSim/EquipSim.csproj -c Release -v q -nologo >&2 || exit 1
fi

SOCAT_PID=""
SIM_PID=""
cleanup() {
    [ -n "$SIM_PID" ] && kill "$SIM_PID" 2>/dev/null
    [ -n "$SOCAT_PID" ] && kill "$SOCAT_PID" 2>/dev/null
    wait 2>/dev/null
    rm -f "$FAR"
    [ -L "$LINK" ] && rm -f "$LINK"
}
trap cleanup EXIT
trap 'exit 0' INT TERM

[ -L "$LINK" ] && rm -f "$LINK"
rm -f "$FAR"
socat pty,raw,echo=0,link="$LINK" pty,raw,echo=0,link="$FAR" &
SOCAT_PID=$!
for i in $(seq 50); do
    [ -e "$LINK" ] && [ -e "$FAR" ] && break
    sleep 0.1
done
if [ ! -e "$LINK" ] || [ ! -e "$FAR" ]; then
    echo "device: socat made no pty pair at $LINK" >&2
    exit 1
fi

# The filter passes EquipSim's lines on and says when the device answers.
LD_PRELOAD="$SHIM" mono "$SIM" "$FAR" "$BAUD" "$SN" > >(while IFS= read -r line; do
    printf '%s\n' "$line"
    case "$line" in "EquipSim ready"*) echo "device ready on $LINK";; esac
done) 2>&1 &
SIM_PID=$!
wait -n "$SOCAT_PID" "$SIM_PID"
