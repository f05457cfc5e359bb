#!/bin/bash
# Builds every project of the solution into bin/ and runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build pipeline.slnx -nologo -v q
dotnet build tests/PRIVEDEX.Tests.csproj -nologo -v q
cd bin
MONO_IOMAP=all mono --debug xunit.console.exe PRIVEDEX.Tests.dll
