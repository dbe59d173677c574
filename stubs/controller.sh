#!/bin/sh
# Starts the controller stand-in (stubs/Controller: a stand-in for the LPG/CNG injection
# controller device, for trying and testing BRIREREN without the device) on a pseudo-terminal
# and prints the port name to use in the program.
#
#   stubs/controller.sh [PORT] [stand-in options...]
#   stubs/controller.sh --build      (only builds, for the tests and CI)
#
# PORT defaults to /tmp/brireren-controller (a symlink that socat makes to the pty). Options
# after it go to Controller.exe (--seed N, --type N, --obd-protocol N, --warm, --verbose).
# Builds what is missing first: stubs/build/libmodemlines.so (gcc), the LD_PRELOAD library that
# lets Mono's SerialPort set DTR/RTS on a pty, and Controller.exe (dotnet build).
# Needs: socat, mono, gcc, dotnet. Stop it with Ctrl-C (or by ending this script's process).
set -e

HERE=$(cd "$(dirname "$0")" && pwd)
PORT=/tmp/brireren-controller
case "$1" in
    ""|-*) ;;
    *) PORT=$1; shift ;;
esac

LIB="$HERE/build/libmodemlines.so"
if [ ! -f "$LIB" ] || [ "$HERE/modemlines.c" -nt "$LIB" ]; then
    mkdir -p "$HERE/build"
    gcc -shared -fPIC -O2 -Wall -o "$LIB" "$HERE/modemlines.c" -ldl
fi

EXE="$HERE/Controller/bin/Debug/net48/Controller.exe"
if [ ! -f "$EXE" ] || [ -n "$(find "$HERE/Controller" -maxdepth 1 \( -name '*.cs' -o -name '*.csproj' \) -newer "$EXE")" ]; then
    dotnet build "$HERE/Controller/Controller.csproj" -nologo -v quiet >&2
fi
[ "$1" = "--build" ] && exit 0

case "$HERE$PORT" in
    *" "*) echo "controller.sh: paths with spaces are not supported (socat EXEC)" >&2; exit 2 ;;
esac

CMD="mono $EXE"
if [ $# -gt 0 ]; then
    CMD="$CMD $*"
fi
if [ -L "$PORT" ]; then
    rm -f "$PORT"
elif [ -e "$PORT" ]; then
    echo "controller.sh: $PORT exists and is not a symlink; choose another port path" >&2
    exit 2
fi
socat pty,raw,echo=0,link="$PORT" EXEC:"$CMD" &
SOCAT=$!
trap 'kill $SOCAT 2>/dev/null; wait $SOCAT 2>/dev/null; if [ -L "$PORT" ]; then rm -f "$PORT"; fi' EXIT
trap 'exit 0' INT TERM HUP

i=0
while [ ! -e "$PORT" ]; do
    i=$((i + 1))
    if [ $i -gt 100 ] || ! kill -0 $SOCAT 2>/dev/null; then
        echo "controller.sh: socat did not create $PORT" >&2
        exit 1
    fi
    sleep 0.1
done

echo "Controller stand-in is on port: $PORT"
echo "Start the program on it with:"
echo "  LD_PRELOAD=$LIB MONO_IOMAP=all mono bin/Debug/net48/BRIREREN.exe   (then choose $PORT)"
wait $SOCAT
