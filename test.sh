#!/usr/bin/env bash
# Builds the solution and runs all tests under Mono with a virtual display.
set -e
cd "$(dirname "$0")"
dotnet build Blackbox.sln -nologo -v q
timeout 1800 xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" \
  tests/Blackbox.Tests/bin/Debug/net48/Blackbox.Tests.dll -parallel none "$@"
