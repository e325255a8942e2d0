#!/bin/bash
# Stand-in bench for InstruMan: starts the fake power supply (psu.py) and update feed
# (updatefeed.py), points the program at them and the sample USB devices, then runs it.
# Usage: bash stubs/start.sh [args...]        run the program
#        bash stubs/start.sh test [args...]   run the test suite
cd "$(dirname "$0")/.." || exit 1

TMP=$(mktemp -d)
PSU_PID= FEED_PID= FEED_UP=
cleanup() {
    [ -n "$PSU_PID" ] && kill "$PSU_PID" 2>/dev/null && wait "$PSU_PID" 2>/dev/null
    [ -n "$FEED_PID" ] && kill "$FEED_PID" 2>/dev/null && wait "$FEED_PID" 2>/dev/null
    rm -rf "$TMP"
}
trap cleanup EXIT

gcc -shared -fPIC -O2 -o "$TMP/ttyshim.so" stubs/psu/ttyshim.c -ldl || exit 1

N=0
while [ -e "/dev/ttyUSB$N" ] || [ -L "/dev/ttyUSB$N" ]; do N=$((N + 1)); done
export PSU_LOG=${PSU_LOG:-$TMP/psu.log}
python3 stubs/psu/psu.py "/dev/ttyUSB$N" "${PSU_LOAD:-10}" &
PSU_PID=$!
for _ in $(seq 50); do [ -L "/dev/ttyUSB$N" ] && break; sleep 0.1; done
[ -L "/dev/ttyUSB$N" ] || { echo "start.sh: power supply stand-in did not start" >&2; exit 1; }
export PSU_PORT=/dev/ttyUSB$N

PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
python3 stubs/updatefeed/updatefeed.py "$PORT" "${FEED_VERSION:-1.0}" &
FEED_PID=$!
for _ in $(seq 50); do
    python3 -c "import http.client as h; c = h.HTTPConnection('127.0.0.1', $PORT, timeout=1); c.request('GET', '/'); c.getresponse()" 2>/dev/null && FEED_UP=1 && break
    sleep 0.1
done
[ -n "$FEED_UP" ] || { echo "start.sh: update feed stand-in did not start" >&2; exit 1; }

# Restore/build before http_proxy points at the feed: NuGet would send its requests there too.
if [ "$1" = test ]; then
    dotnet restore tests/InstruMan.Tests.csproj -v q || exit $?
else
    dotnet build InstruMan.csproj -nologo -v q || exit $?
fi

export http_proxy=http://127.0.0.1:$PORT/ HTTP_PROXY=http://127.0.0.1:$PORT/
export USBHID_DEVICES=${USBHID_DEVICES:-$PWD/stubs/devices}
export LD_PRELOAD=$TMP/ttyshim.so MONO_IOMAP=all

XVFB=()
[ -z "$DISPLAY" ] && XVFB=(xvfb-run -a -s "-screen 0 1280x800x24")

if [ "$1" = test ]; then
    shift
    "${XVFB[@]}" dotnet test tests/InstruMan.Tests.csproj --no-restore "$@"
else
    "${XVFB[@]}" mono bin/Debug/net48/InstruMan.exe "$@"
fi
