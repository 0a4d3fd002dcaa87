#!/bin/sh
# Stand-in for the serial slip printer.
#
# socat makes a pseudo-terminal, links it under the port's name (e.g. COM1) and appends what the
# program sends to a capture file. Mono's SerialPort opens "COM1" as a file in the program's
# working folder, so give the port relative to that folder (or as a full path). The program must
# run with LD_PRELOAD=<this folder>/ptyshim.so (built here when missing), which lets SerialPort
# set DTR/RTS on the pty.
#
#   printer.sh start [port] [capturefile]   default COM1 and printer.out; writes <capturefile>.pid
#   printer.sh stop [capturefile]            ends the socat started for that capture file
#   printer.sh shim                          builds the shim and prints its path
set -e
here=$(cd "$(dirname "$0")" && pwd)
shim="$here/ptyshim.so"

build_shim() {
    if [ ! -f "$shim" ] || [ "$here/ptyshim.c" -nt "$shim" ]; then
        gcc -Wall -shared -fPIC -o "$shim" "$here/ptyshim.c" -ldl
    fi
}

case "${1:-}" in
start)
    port=${2:-COM1}
    capture=${3:-printer.out}
    build_shim
    socat -u "pty,raw,echo=0,link=$port" "OPEN:$capture,creat,append" &
    pid=$!
    echo "$pid" > "$capture.pid"
    i=0
    while [ ! -e "$port" ] && [ $i -lt 50 ]; do sleep 0.1; i=$((i + 1)); done
    if [ ! -e "$port" ]; then echo "printer: socat did not create $port" >&2; exit 1; fi
    echo "printer: socat pid $pid, port $port -> $(readlink "$port"), capture $capture"
    echo "printer: start the program with LD_PRELOAD=$shim"
    ;;
stop)
    capture=${2:-printer.out}
    kill "$(cat "$capture.pid")" && rm -f "$capture.pid"
    ;;
shim)
    build_shim
    echo "$shim"
    ;;
*)
    echo "usage: $0 start [port] [capturefile] | stop [capturefile] | shim" >&2
    exit 2
    ;;
esac
