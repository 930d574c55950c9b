#!/usr/bin/env bash
# Builds MeldaFen and its tests, runs them under mono, then checks the test page as ./start.sh serves it.
set -e
cd "$(dirname "$0")"
dotnet build tests/MeldaFen.Tests.csproj -nologo -v q
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/net48/MeldaFen.Tests.dll
mkdir -p run
./start.sh > run/site.log 2>&1 &
trap 'kill $!' EXIT
for i in $(seq 60); do curl -sf -o /dev/null http://localhost:8080/PdfServices/Test.aspx && break; sleep 1; done
tests/site.sh
