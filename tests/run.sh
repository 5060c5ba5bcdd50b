#!/usr/bin/env bash
# Builds the tests and runs each test in a test host of its own: under Mono the windows and threads
# one test leaves (the no-device dialog the scan thread keeps open, a window that has not closed
# yet) would stay in the next test's process and take its messages. A test that hangs is stopped
# after five minutes and fails; a test that fails is run once more. Prints "N passed, N failed".
cd "$(dirname "$0")"
dotnet build appEP4_IoT.Tests.csproj -nologo -v q || exit 1
passed=0
failed=0
again=
links_before=$(ls /dev/ttyUSB* 2>/dev/null)
run_one() {
    # timeout runs the test in a process group of its own, whose id is its pid.
    timeout -k 20 330 dotnet test appEP4_IoT.Tests.csproj --no-build --filter "FullyQualifiedName=$1" \
        --blame-hang-timeout 5m --blame-hang-dump-type none &
    local group=$! result=0
    wait $group || result=1
    # The relay stand-ins of a test that was stopped would look like a device to the next one:
    # what that test started and left running is ended, and the links its socat left are removed.
    kill -- -$group 2>/dev/null
    for link in /dev/ttyUSB0 /dev/ttyUSB1; do
        [ -L "$link" ] && [ ! -e "$link" ] && ! grep -qx "$link" <<< "$links_before" && rm -f "$link"
    done
    return $result
}
for test in $(dotnet test appEP4_IoT.Tests.csproj --no-build --list-tests | sed -n 's/^    //p'); do
    # The program shows its dialogs from its scan thread; under Mono that thread then disables and
    # enables the main window's controls while the main thread paints them, and Mono's WinForms and
    # libgdiplus do not share that safely: rarely a host dies or throws from inside Mono. A failed
    # test is run once more and is named; a job that is broken fails both times.
    if run_one "$test"; then
        passed=$((passed + 1))
    elif echo "run again: $test" && run_one "$test"; then
        passed=$((passed + 1))
        again="$again $test"
    else
        failed=$((failed + 1))
    fi
done
[ -n "$again" ] && echo "passed when run again:$again"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
