#!/bin/bash
# Builds both parts and the tests, starts the web services, runs every test under Mono (with a
# virtual display for the configurator's window) and prints "N passed, N failed"; exits non-zero
# when the build or a test fails.
set -u
root=$(cd "$(dirname "$0")/.." && pwd)
host="$root/CallingWCFWebServices/host.sh"

dotnet build "$root/tests/Tests.csproj" -nologo -v q || exit 1
"$host" stop
"$host" start || { "$host" stop; exit 1; }
trap '"$host" stop' EXIT

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
eventlog=$(mktemp -d)
out=$(mktemp)
MONO_IOMAP=all MONO_EVENTLOG_TYPE="local:$eventlog" xvfb-run -a \
    mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    "$root/tests/bin/Debug/net48/FrontOfficeOrcaAdapter.Tests.dll" -noshadow | tee "$out"
status=${PIPESTATUS[0]}

summary=$(grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' "$out" | tail -n 1)
read -r total errors failed skipped <<< "$(echo "$summary" | tr -cs '0-9' ' ')"
echo "$((${total:-0} - ${errors:-0} - ${failed:-0} - ${skipped:-0})) passed, $((${errors:-0} + ${failed:-0})) failed"
rm -rf "$eventlog" "$out"
[ -n "$summary" ] && [ "$status" -eq 0 ]
