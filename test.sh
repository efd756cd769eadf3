#!/bin/bash
# Builds everything and runs all tests under Mono; exits non-zero on any failure.
set -e
cd "$(dirname "$0")"
dotnet build Galdevia.slnx
export MONO_IOMAP=all
# The runner is the NUnit.ConsoleRunner package that tests/Galdevia.Tests.csproj restores.
runner=$(dotnet msbuild tests/Galdevia.Tests.csproj -getProperty:PkgNUnit_ConsoleRunner)
mono "$runner/tools/nunit3-console.exe" tests/bin/Debug/net48/Galdevia.Tests.dll tests/ServerConnector.Tests/bin/Debug/net48/ServerConnector.Tests.dll --noresult
