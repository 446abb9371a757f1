#!/usr/bin/env bash
# Runs a command with the stand-ins up: the device on the pty link (stubs/device.sh) and the
# cloud (stubs/cloud.sh, extra arguments from CLOUD_ARGS), then stops them.
cd "$(dirname "$0")/.."
root=$PWD
log=$(mktemp -d)
bash stubs/device.sh > >(tee "$log/device.log") 2>&1 &
dev=$!
bash stubs/cloud.sh $CLOUD_ARGS > >(tee "$log/cloud.log") 2>&1 &
cloud=$!
trap 'kill $dev $cloud 2>/dev/null; wait 2>/dev/null' EXIT
for i in $(seq 100); do
  grep -q ready "$log/device.log" && grep -q ready "$log/cloud.log" && break
  sleep 0.3
done
export MONO_IOMAP=all LD_PRELOAD=$root/stubs/ptyshim/ptyshim.so
"$@"
