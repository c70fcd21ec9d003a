#!/bin/bash
# Builds the whole solution and runs the xunit tests under Mono; ends with "N passed, N failed".
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build DorveVio.slnx -c Release -v q -nologo
set +e
# The tests need a display: an Xvfb of their own, without an authority file, on the first free number;
# -noreset keeps it from resetting when its last client leaves, when a new client would be refused.
d=99
while [ -e /tmp/.X$d-lock ] || [ -e /tmp/.X11-unix/X$d ]; do d=$((d + 1)); done
Xvfb :$d -screen 0 1280x1024x24 -nolisten tcp -noreset >/tmp/xvfb-$d.log 2>&1 &
xvfb=$!
for i in $(seq 100); do [ -S /tmp/.X11-unix/X$d ] && break; sleep 0.1; done
[ -S /tmp/.X11-unix/X$d ] || { echo "Xvfb did not start:"; cat /tmp/xvfb-$d.log; }
DISPLAY=:$d mono "$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Release/net48/Tests.dll -nologo -noshadow -parallel none | tee /tmp/xunit.out
rc=${PIPESTATUS[0]}
kill $xvfb
total=$(grep -oE 'Total: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
failed=$(grep -oE 'Failed: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
errors=$(grep -oE 'Errors: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
skipped=$(grep -oE 'Skipped: [0-9]+' /tmp/xunit.out | awk '{s+=$2} END {print s+0}')
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed"
exit $rc
