#!/usr/bin/env bash
# Builds every project and runs the tests under Mono, inside a virtual display.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build ws2cs.sln -c Release
packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
runner="$packages/xunit.runner.console/2.9.3/tools/net48"
xvfb-run -a mono "$runner/xunit.console.exe" tests/bin/Release/net48/ws2cs.Tests.dll -parallel none
