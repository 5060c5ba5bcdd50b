#!/usr/bin/env bash
# Builds the tests and runs each test in a test host of its own: under Mono the windows and threads
# one test leaves (the no-device dialog the scan thread keeps open, a window that has not closed
# yet) would stay in the next test's process and take its messages. A test that hangs is stopped
# after five minutes and counts as failed. Prints "N passed, N failed".
cd "$(dirname "$0")"
dotnet build appEP4_IoT.Tests.csproj -nologo -v q || exit 1
passed=0
failed=0
for test in $(dotnet test appEP4_IoT.Tests.csproj --no-build --list-tests | sed -n 's/^    //p'); do
    if timeout -k 20 330 dotnet test appEP4_IoT.Tests.csproj --no-build --filter "FullyQualifiedName=$test" \
        --blame-hang-timeout 5m --blame-hang-dump-type none; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
    fi
    # The relay stand-ins of a test that was stopped would look like a device to the next one.
    pkill -f "stubs/device/relay.py" ; pkill -f "socat pty,raw,echo=0,link=/dev/ttyUSB"
    for link in /dev/ttyUSB0 /dev/ttyUSB1; do [ -L "$link" ] && rm -f "$link"; done
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
