#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests, then runs the tests under Mono and Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/AGConf.Tests.csproj -nologo -v q
runner=$(ls -d "${NUGET_PACKAGES:-$HOME/.nuget/packages}"/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/bin/Debug/net48/AGConf.Tests.dll -noshadow -parallel none | tee /tmp/agconf-tests.log
rc=${PIPESTATUS[0]}
set -e
total=$(grep -oE "Total: [0-9]+, Errors: [0-9]+, Failed: [0-9]+" /tmp/agconf-tests.log | tail -1)
t=$(echo "$total" | sed -E 's/Total: ([0-9]+).*/\1/'); e=$(echo "$total" | sed -E 's/.*Errors: ([0-9]+).*/\1/'); f=$(echo "$total" | sed -E 's/.*Failed: ([0-9]+)/\1/')
echo "$((t - f - e)) passed, $((f + e)) failed"
exit $rc
