#!/bin/bash
# Builds everything and runs all tests under Xvfb; the tests start the chat service stand-in themselves.
cd "$(dirname "$0")"
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit MONO_ENV_OPTIONS=--profile=shellexec
export LD_LIBRARY_PATH="$PWD/tests/QLVBDHChat.Tests/bin/Debug/net48${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" PATH="$PWD/stubs/opener:$PATH"
dotnet build QLVBDHChat.slnx -nologo -v q || exit 1
xvfb-run -a -s "-screen 0 1280x900x24" dotnet test QLVBDHChat.slnx --no-build --logger trx --results-directory TestResults "$@"
