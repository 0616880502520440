#!/bin/bash
# Builds everything and runs all tests under Mono, inside Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
make -s -C stubs/win32
dotnet build Pellelor.sln -c Release -nologo -v minimal
RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
run() { timeout 1500 xvfb-run -a mono "$RUNNER" tests/Pellelor.Tests/bin/Release/Pellelor.Tests.dll -parallel none -noshadow; }
# Mono's WinForms under Xvfb now and then loses its display or crashes natively mid-run: one more run then.
run || { echo "test run failed or was cut short: running the tests once more"; run; }
