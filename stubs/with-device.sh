#!/usr/bin/env bash
# Starts the device stand-ins, runs the given command beside them, then stops them.
#  - The cable: socat links two pseudo-terminals, the program's end as /dev/ttyUSB0 and the
#    device end as /tmp/avl-device; libptyserial.so (ptyserial.c), preloaded into the command,
#    lets Mono's SerialPort open a pseudo-terminal.
#  - The tracker: tracker/Tracker.cs on /tmp/avl-device, its image in $AVL_DEVICE_IMAGE, what it
#    received printed to $AVL_DEVICE_LOG.
# Usage: bash stubs/with-device.sh COMMAND [ARGS...]
set -e
here=$(cd "$(dirname "$0")" && pwd)
export AVL_DEVICE_IMAGE=${AVL_DEVICE_IMAGE:-/tmp/avl-device.bin}
export AVL_DEVICE_LOG=${AVL_DEVICE_LOG:-/tmp/avl-device.log}
mkdir -p "$here/bin"
gcc -shared -fPIC -O2 -o "$here/bin/libptyserial.so" "$here/ptyserial.c" -ldl
dotnet build "$here/tracker/Tracker.csproj" -nologo -v q -o "$here/bin/tracker" > /dev/null
[ -L /dev/ttyUSB0 ] && rm -f /dev/ttyUSB0
rm -f /tmp/avl-device
socat pty,raw,echo=0,link=/dev/ttyUSB0 pty,raw,echo=0,link=/tmp/avl-device &
socat_pid=$!
for i in $(seq 50); do [ -e /tmp/avl-device ] && [ -e /dev/ttyUSB0 ] && break; sleep 0.1; done
mono "$here/bin/tracker/Tracker.exe" /tmp/avl-device "$AVL_DEVICE_IMAGE" > "$AVL_DEVICE_LOG" 2>&1 &
tracker_pid=$!
trap 'kill $tracker_pid $socat_pid 2>/dev/null || true' EXIT
export LD_PRELOAD="$here/bin/libptyserial.so${LD_PRELOAD:+:$LD_PRELOAD}" MONO_IOMAP=all
"$@"
