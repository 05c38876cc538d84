#!/usr/bin/env bash
# Starts the device stand-in and runs the given command beside it, then stops the stand-in.
# socat makes a pseudo-terminal pair: the stand-in answers Modbus RTU on one end, and the other
# end, the program's serial port, is exported as RENREN_COM. The stand-in also answers Modbus TCP
# on 127.0.0.1:5000. LD_PRELOAD carries modemlines.so, so that Mono's SerialPort can open a pty.
# Example: stubs/device/run.sh xvfb-run -a mono src/bin/Debug/net48/RenreRen.exe
set -eu
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
gcc -shared -fPIC -o "$here/bin/modemlines.so" "$here/modemlines.c" -ldl
dotnet build "$here/Device.csproj" -v q -nologo > /dev/null
wait_for() {
    for _ in $(seq 150); do
        if eval "$1" 2> /dev/null; then return; fi
        sleep 0.2
    done
    echo "the device stand-in did not start" >&2
    exit 1
}
run=$(mktemp -d)
socat pty,raw,echo=0,link="$run/device" pty,raw,echo=0,link="$run/com" &
socat_pid=$!
trap 'kill $socat_pid ${device_pid:-} 2> /dev/null; rm -rf "$run"' EXIT
wait_for '[ -e "$run/device" ] && [ -e "$run/com" ]'
mono "$here/bin/Debug/net48/Device.exe" "$run/device" 5000 &
device_pid=$!
wait_for '(: < /dev/tcp/127.0.0.1/5000)'
export RENREN_COM="$run/com"
export LD_PRELOAD="$here/bin/modemlines.so"
echo "Device stand-in: serial port $RENREN_COM, Modbus TCP 127.0.0.1:5000"
"$@"
