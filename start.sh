#!/bin/bash
# Builds and starts the program, with the drive stand-in on a virtual serial line at /dev/ttyUSB0.
# Usage: ./start.sh [REGISTER_FILE ...]   (default: stubs/drive/registers.txt)
# Without a DISPLAY it starts Xvfb on :99.
set -e
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/src/MilaNor.csproj" -c Release -nologo -v q
gcc -shared -fPIC -o "$top/stubs/line/ptyfix.so" "$top/stubs/line/ptyfix.c" -ldl
registers=()
for file in "${@:-$top/stubs/drive/registers.txt}"; do registers+=("$(realpath "$file")"); done
socat pty,raw,echo=0,link=/dev/ttyUSB0 EXEC:"python3 $top/stubs/drive/drive.py ${registers[*]}" &
line=$!
trap 'kill $line $screen 2>/dev/null' EXIT
if [ -z "$DISPLAY" ]; then
    Xvfb :99 -screen 0 1280x800x24 & screen=$!
    export DISPLAY=:99
fi
cd "$top/src/bin/Release/net48"
PATH="$top/stubs:$PATH" MONO_IOMAP=all LD_PRELOAD="$top/stubs/line/ptyfix.so" mono MilaNor.exe
