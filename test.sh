#!/usr/bin/env bash
# Builds MeldaFen and its tests, runs them under mono.
set -e
cd "$(dirname "$0")"
dotnet build tests/MeldaFen.Tests.csproj -nologo -v q
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/MeldaFen.Tests.dll
