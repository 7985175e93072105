#!/bin/bash
# Builds everything and runs the tests (xunit under Mono, windows under Xvfb). Exit code: the tests' verdict.
set -eo pipefail
cd "$(dirname "$0")"
dotnet build tests/Common.Tests/Common.Tests.csproj -nologo -v q -clp:ErrorsOnly
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
set +e
MONO_IOMAP=all xvfb-run -a mono "$runner" tests/Common.Tests/bin/Debug/net48/Common.Tests.dll -noshadow | tee /tmp/xunit-$$.log
status=${PIPESTATUS[0]}
grep -o 'Total: [0-9]*, Errors: [0-9]*, Failed: [0-9]*, Skipped: [0-9]*' /tmp/xunit-$$.log | tail -1 \
  | awk -F'[:,] *' '{ print $2 - $4 - $6 - $8 " passed, " $4 + $6 " failed, " $8 " skipped" }'
rm -f /tmp/xunit-$$.log
exit $status
