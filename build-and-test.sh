#!/usr/bin/env bash
# Builds the whole solution and runs all tests under Mono (and Xvfb, for the forms); non-zero on failure.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ObroBex.sln -c Release -nologo -v q
RUNNER=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
LOG=$(mktemp)
rc=0
xvfb-run -a mono "$RUNNER" tests/bin/Release/net48/Tests.dll -noappdomain -parallel none | tee "$LOG" || rc=$?
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$LOG" |
  awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed" }'
exit $rc
