#!/usr/bin/env bash
# Builds every part and runs the tests under Mono (inside Xvfb, for the screens); ends with "N passed, N failed".
set -euo pipefail
cd "$(dirname "$0")"
dotnet build QuabeLor.slnx -v q -clp:NoSummary -nologo
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
export MONO_IOMAP=all
set +e
(cd tests/QuabeLor.Tests/bin/Debug && xvfb-run -a mono "$runner" QuabeLor.Tests.dll -noshadow -parallel none) 2>&1 | tee /tmp/quabelor-tests.log
rc=${PIPESTATUS[0]}
set -e
line=$(grep -Eo 'Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+, Skipped: [0-9]+' /tmp/quabelor-tests.log | tail -1)
read -r total errors failed skipped <<<"$(echo "$line" | grep -Eo '[0-9]+' | tr '\n' ' ')"
echo "$((total - errors - failed - skipped)) passed, $((failed + errors)) failed, ${skipped} skipped"
exit $rc
