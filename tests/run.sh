#!/usr/bin/env bash
# Builds the tests and runs each test in a test host of its own: under Mono the windows and threads
# one test leaves (the no-device dialog the scan thread keeps open, a window that has not closed
# yet) would stay in the next test's process and take its messages. A test that hangs is stopped
# after five minutes and counts as failed. Prints "N passed, N failed".
cd "$(dirname "$0")"
dotnet build appEP4_IoT.Tests.csproj -nologo -v q || exit 1
passed=0
failed=0
links_before=$(ls /dev/ttyUSB* 2>/dev/null)
for test in $(dotnet test appEP4_IoT.Tests.csproj --no-build --list-tests | sed -n 's/^    //p'); do
    # timeout runs the test in a process group of its own, whose id is its pid.
    timeout -k 20 330 dotnet test appEP4_IoT.Tests.csproj --no-build --filter "FullyQualifiedName=$test" \
        --blame-hang-timeout 5m --blame-hang-dump-type none &
    group=$!
    if wait $group; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
    fi
    # The relay stand-ins of a test that was stopped would look like a device to the next one:
    # what that test started and left running is ended, and the links its socat left are removed.
    kill -- -$group 2>/dev/null
    for link in /dev/ttyUSB0 /dev/ttyUSB1; do
        [ -L "$link" ] && [ ! -e "$link" ] && ! grep -qx "$link" <<< "$links_before" && rm -f "$link"
    done
done
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
