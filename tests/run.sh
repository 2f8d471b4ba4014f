#!/usr/bin/env bash
# Builds everything, runs the tests under Mono (the ESX stand-in is hosted by the test run on port 443,
# so run as root) and prints "N passed, N failed".
set -eu
cd "$(dirname "$0")/.."
bash stubs/esx/cert.sh
dotnet build build.slnx -nologo -v q
packages="$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')"
results=tests/bin/Debug/net48/results.xml
rm -f "$results"
rc=0
(cd tests/bin/Debug/net48 && mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" Tests.dll -noappdomain -xml results.xml) || rc=$?
if [ -f "$results" ]; then
    sed -n 's/.*<assembly [^>]* passed="\([0-9]*\)" failed="\([0-9]*\)".*/\1 passed, \2 failed/p' "$results"
else
    echo "the test runner stopped before writing its results"
    echo "0 passed, 1 failed"
    rc=1
fi
exit $rc
