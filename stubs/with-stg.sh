#!/bin/bash
# Stand-in for the STG device on its serial line: runs the command given against stg_device.py.
# Builds ptyserial.so if it is missing, then, in a private mount namespace where each /dev/ttyS*
# (the machine's console, not a bus) is /dev/null, starts the stand-in on /dev/ttyUSB0 at ID 1
# and 9600 bit/s, runs the command with LD_PRELOAD set, under xvfb-run -a when there is no
# display, and stops the stand-in afterwards.
#   stubs/with-stg.sh mono src/bin/Debug/net48/BRAMEDOR.exe
set -e
stubs="$(cd "$(dirname "$0")" && pwd)"
[ -f "$stubs/ptyserial.so" ] || gcc -shared -fPIC -O2 -o "$stubs/ptyserial.so" "$stubs/ptyserial.c" -ldl
if [ -z "$STG_NAMESPACE" ]; then
    exec env STG_NAMESPACE=1 unshare -m "$0" "$@"
fi
for port in /dev/ttyS*; do
    [ -e "$port" ] && mount --bind /dev/null "$port"
done
python3 "$stubs/stg_device.py" &
device=$!
trap 'kill $device 2>/dev/null; wait $device' EXIT
for i in $(seq 50); do [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
export LD_PRELOAD="$stubs/ptyserial.so"
if [ -z "$DISPLAY" ]; then
    xvfb-run -a "$@"
else
    "$@"
fi
