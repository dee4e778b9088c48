#!/usr/bin/env bash
# Starts RenveTia as a user starts it, with its stand-ins: builds it, starts the sensor stand-in
# (stubs/sensor, linked as COM7 in the program's working directory) and the updates stand-in
# (stubs/updates, on 127.0.0.1), then the program under Mono; stops the stand-ins when the program exits.
# Options go to the sensor stand-in, e.g.: stubs/run.sh --device bullet --zero-b 0
# Works on a display, or under: xvfb-run -a stubs/run.sh
set -euo pipefail
root=$(cd "$(dirname "$0")/.." && pwd)
port=${UPDATES_PORT:-8731}
workdir=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait 2>/dev/null; rm -rf "$workdir"' EXIT

make -s -C "$root/stubs/win32"
dotnet build "$root/src/RenveTia.csproj" -nologo -v q
cp -r "$root/src/bin/Debug/net48/." "$workdir"
sed -i -e "s|key=\"UpdatesServiceUrl\" value=\"[^\"]*\"|key=\"UpdatesServiceUrl\" value=\"http://127.0.0.1:$port\"|" \
       -e "s|key=\"InternetCheckUrl\" value=\"[^\"]*\"|key=\"InternetCheckUrl\" value=\"http://127.0.0.1:$port/generate_204\"|" \
       "$workdir/RenveTia.exe.config"

python3 -m http.server "$port" --bind 127.0.0.1 --directory "$root/stubs/updates" > "$workdir/updates.log" 2>&1 &
pids+=($!)
(cd "$workdir" && exec python3 "$root/stubs/sensor/sensor.py" "$@") <&0 &
pids+=($!)

cd "$workdir"
LD_LIBRARY_PATH="$root/stubs/win32/lib" LD_PRELOAD="$root/stubs/win32/lib/libptyshim.so" mono RenveTia.exe
