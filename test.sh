#!/bin/bash
# Builds the whole solution and runs the xunit tests under Mono; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build DorveVio.slnx -c Release -v q -nologo
set +e
xvfb-run -a mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/Tests.dll -nologo -noshadow -parallel none | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
total=$(grep -oE 'Total: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
errors=$(grep -oE 'Errors: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
skipped=$(grep -oE 'Skipped: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
