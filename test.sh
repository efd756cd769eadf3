#!/bin/bash
# Builds everything and runs all tests under Mono; exits non-zero on any failure.
set -e
cd "$(dirname "$0")"
dotnet build Galdevia.slnx
export MONO_IOMAP=all
mono "$HOME/.nuget/packages/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" tests/bin/Debug/net48/Galdevia.Tests.dll tests/ServerConnector.Tests/bin/Debug/net48/ServerConnector.Tests.dll --noresult
