#!/bin/bash
# Builds everything and runs the tests under Mono and Xvfb; prints "N passed, N failed".
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build tests/IS_FOX_Encrypt.Tests.csproj -c Release -nologo -v q
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
set +e
xvfb-run -a mono "$runner" tests/bin/Release/net48/IS_FOX_Encrypt.Tests.dll -noshadow -nologo -xml tests/bin/results.xml "$@"
rc=$?
set -e
total=$(grep -o 'total="[0-9]*"' tests/bin/results.xml | head -1 | grep -o '[0-9]*')
failed=$(grep -o 'failed="[0-9]*"' tests/bin/results.xml | head -1 | grep -o '[0-9]*')
echo "$((total - failed)) passed, $failed failed"
exit $rc
