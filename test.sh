#!/bin/bash
# Builds everything and runs all tests under Mono, inside Xvfb.
set -eo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
make -s -C stubs/win32
dotnet build Pellelor.sln -c Release -nologo -v minimal
# The runner runs from a copy beside the test assembly, so the program's folder (Application.StartupPath: res/,
# rep/, cache/, printed/) is the one the build fills, not the package cache.
OUT=tests/Pellelor.Tests/bin/Release
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/* "$OUT"/
# each run starts from the built folder alone: what a run before it wrote there (cache/, printed/, upd/) goes
run() { rm -rf "$OUT"/cache "$OUT"/printed "$OUT"/upd "$OUT"/cach; timeout 1500 xvfb-run -a mono "$OUT/xunit.console.exe" "$OUT/Pellelor.Tests.dll" -parallel none -noshadow; }
# Mono's WinForms under Xvfb now and then loses its display or crashes natively mid-run: one more run then.
run || { echo "test run failed or was cut short: running the tests once more"; run; }
