#!/usr/bin/env bash
# Builds the pty shim of the device stand-in: stubs/device/bin/ptyshim.so (for LD_PRELOAD).
set -e
cd "$(dirname "$0")"
mkdir -p bin
gcc -shared -fPIC -o bin/ptyshim.so ptyshim.c -ldl
