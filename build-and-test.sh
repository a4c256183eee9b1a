#!/usr/bin/env bash
# Builds the whole solution and runs all tests under Mono (and Xvfb, for the forms); non-zero on failure.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build ObroBex.sln -c Release -nologo -v q
RUNNER=~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
xvfb-run -a mono "$RUNNER" tests/bin/Release/net48/Tests.dll -noappdomain -parallel none
