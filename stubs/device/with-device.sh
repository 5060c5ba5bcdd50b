#!/usr/bin/env bash
# Starts the device stand-in and runs a command beside it:
#   with-device.sh MODEL FIRMWARE [MODEL FIRMWARE ...] -- COMMAND...
# Each relay (relay.py MODEL FIRMWARE) sits on /dev/ttyUSB0, /dev/ttyUSB1, ... through socat; COMMAND
# runs with the pty shim in LD_PRELOAD; the relays stop when it ends. RELAY_STATUS names a status file.
set -e
here="$(cd "$(dirname "$0")" && pwd)"
"$here/build.sh"
dir=$(mktemp -d)
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; rm -rf "$dir"' EXIT
i=0
while [ "$1" != "--" ]; do
    socat pty,raw,echo=0,link=/dev/ttyUSB$i pty,raw,echo=0,link=$dir/relay$i & pids+=($!)
    while [ ! -e $dir/relay$i ]; do sleep 0.1; done
    python3 "$here/relay.py" $dir/relay$i "$1" "$2" --serial $((2000 + i)) ${RELAY_STATUS:+--status "$RELAY_STATUS"} & pids+=($!)
    shift 2; i=$((i + 1))
done
shift
LD_PRELOAD="$here/bin/ptyshim.so${LD_PRELOAD:+:$LD_PRELOAD}" "$@"
