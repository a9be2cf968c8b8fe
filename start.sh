#!/usr/bin/env bash
# Starts the device stand-in on its data file (or the one given) and the program under Xvfb;
# stops the stand-in when the program exits. Build first with ./build-and-test.sh.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export AGDS_USB_ADDRESS=127.0.0.1:34570
# The stand-in writes what it is sent into its data file: it works on a copy.
data=$(mktemp -d)
cp -r stubs/DeviceStandIn/device.atc stubs/DeviceStandIn/screen.png stubs/DeviceStandIn/printer "$data"/
[ -n "${1:-}" ] && cp "$1" "$data/device.atc"
mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe "$data/device.atc" 34570 &
standin=$!
trap 'kill $standin' EXIT
sleep 1
if [ -n "${DISPLAY:-}" ]; then
  mono src/bin/Debug/net48/AGConf.exe
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono src/bin/Debug/net48/AGConf.exe
fi
