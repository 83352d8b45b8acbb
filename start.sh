#!/bin/bash
# Builds, starts the chat service stand-in, then the chat client (under Xvfb where there is no display).
set -e
cd "$(dirname "$0")"
root=$PWD
dotnet build QLVBDHChat.slnx -nologo -v q
# The client's default addresses (Settings.StandIn) name the port the stand-in listens on.
port=$(grep -o 'StandIn = "http://127.0.0.1:[0-9]*' src/Properties/Settings.Designer.cs | grep -o '[0-9]*$')
mono stubs/ChatServer/bin/Debug/net48/ChatServer.exe "$port" &
server=$!
trap 'kill $server' EXIT
sleep 1
cd src/bin/Debug/net48
export MONO_IOMAP=all MONO_BROWSER_ENGINE=webkit MONO_ENV_OPTIONS=--profile=shellexec
export LD_LIBRARY_PATH="$PWD${LD_LIBRARY_PATH:+:$LD_LIBRARY_PATH}" PATH="$root/stubs/opener:$PATH"
if [ -n "${DISPLAY:-}" ]; then mono QLVBDHChat.exe; else xvfb-run -a -s "-screen 0 1280x900x24" mono QLVBDHChat.exe; fi
