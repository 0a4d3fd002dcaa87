#!/usr/bin/env bash
# Starts GaldeNor as on the device (800x480, 192 dpi, Czech locale) together with the stand-ins of
# stubs/: the company server, the update host and, when the settings name a port, the slip printer.
cd "$(dirname "$0")"
root=$PWD
out=$root/src/bin/Debug/net48
run=$root/run
if [ ! -f "$out/GaldeNor.exe" ] || [ -n "$(find src stubs -newer "$out/GaldeNor.exe" \( -name '*.cs' -o -name '*.c' -o -name '*.sql' \) | head -1)" ]; then
    dotnet build -nologo -v q GaldeNor.slnx || exit 1
fi
mkdir -p "$run"
[ -f "$out/GaldeNor.xml" ] || printf '<?xml version="1.0"?>\n<Configuration>\n  <serverIP>127.0.0.1</serverIP>\n</Configuration>\n' > "$out/GaldeNor.xml"

pids=()
trap 'kill "${pids[@]}" 2>/dev/null; [ -f "$run/printer.out.pid" ] && "$root/stubs/printer/printer.sh" stop "$run/printer.out"' EXIT
mono stubs/server/bin/Debug/net48/GaldeNorServer.exe 3600 "$run/accounting.db" 2>>"$run/server.log" & pids+=($!)
stubs/updates/publish.sh "$out" "$run/updates" >/dev/null
python3 stubs/updates/serve.py "$run/updates" 8089 2>>"$run/updates.log" & pids+=($!)
port=$(sed -n 's:.*<serialPort>\(.*\)</serialPort>.*:\1:p' "$out/GaldeNor.xml")
cd "$out"
[ -n "$port" ] && "$root/stubs/printer/printer.sh" start "$port" "$run/printer.out" >/dev/null

export LANG=cs_CZ.UTF-8 MONO_IOMAP=all XENVIRONMENT="$root/device.xres"
export LD_PRELOAD="$("$root/stubs/printer/printer.sh" shim)" http_proxy=http://127.0.0.1:8089/
if [ -n "$DISPLAY" ]; then mono GaldeNor.exe; else xvfb-run -a -s "-screen 0 800x480x24" mono GaldeNor.exe; fi
