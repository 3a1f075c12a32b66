#!/usr/bin/env bash
# Builds the program, the KLADR library and the tests, starts what they need (PostgreSQL, the SQL Server
# stand-in in stubs/, an X display) and runs every test under Mono. Closes with "N passed, N failed".
set -eo pipefail
cd "$(dirname "$0")/.."
source stubs/start.sh
if [ -z "$DISPLAY" ]; then
  export DISPLAY=:97
  pgrep -f "Xvfb $DISPLAY" >/dev/null || (Xvfb $DISPLAY -screen 0 1280x1024x24 >/dev/null 2>&1 &)
  sleep 1
fi
dotnet build tests/Tests.csproj -nologo -v q > /tmp/tests-build.log 2>&1 || { grep -E "error" /tmp/tests-build.log; exit 1; }
cd tests/bin/Debug/net48
set +e
mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe Tests.dll -noappdomain "$@" | tee /tmp/xunit.out
status=${PIPESTATUS[0]}
total=$(grep -oE "Total: [0-9]+" /tmp/xunit.out | tail -1 | grep -oE "[0-9]+")
failed=$(grep -oE "Failed: [0-9]+" /tmp/xunit.out | tail -1 | grep -oE "[0-9]+")
skipped=$(grep -oE "Skipped: [0-9]+" /tmp/xunit.out | tail -1 | grep -oE "[0-9]+")
echo "$(( ${total:-0} - ${failed:-0} - ${skipped:-0} )) passed, ${failed:-0} failed, ${skipped:-0} skipped"
exit $status
