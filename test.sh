#!/usr/bin/env bash
# Builds the three parts, the stand-ins and the tests, then runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build UMAPI.slnx -nologo -clp:ErrorsOnly
packages="$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')"
mono "${packages}xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" tests/bin/Debug/Tests.dll -parallel none -noshadow
