#!/usr/bin/env bash
# Starts the program against the stand-in module (stubs/ble_module.py) on COM1.
# What the program sends to the module is shown in this terminal.
set -e
top=$(cd "$(dirname "$0")" && pwd)
dotnet build "$top/src/Serial.csproj"
gcc -shared -fPIC -o "$top/stubs/ptyioctl.so" "$top/stubs/ptyioctl.c" -ldl
cd "$top/src/bin/Debug/net48"
python3 "$top/stubs/ble_module.py" &
module=$!
trap 'kill $module' EXIT
while [ ! -e COM1 ]; do sleep 0.1; done
LD_PRELOAD="$top/stubs/ptyioctl.so" mono Serial.exe
