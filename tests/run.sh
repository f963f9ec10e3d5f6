#!/usr/bin/env bash
# Builds everything and runs all tests (the README's test command; run it under a display, e.g. xvfb-run).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build ePower.slnx -v q -nologo
# The tests' own machine registry, so a user's stored settings stay as they are.
rm -rf bin/registry
LD_PRELOAD=$PWD/bin/HelpExample/chmopen.so PATH=$PWD/stubs/viewer:$PATH MONO_REGISTRY_PATH=$PWD/bin/registry \
  mono ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe bin/Tests/tests.dll -noshadow -xml bin/tests.xml "$@"
