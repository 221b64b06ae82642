#!/usr/bin/env bash
# Builds and starts the program here: under Mono (on a virtual display when there is none), with
# the stand-in file host and host programs from stubs/. Arguments go to the program (a file to verify).
set -e
cd "$(dirname "$0")"
dotnet build src -c Release -v q -nologo
python3 stubs/filehost.py 8742 &
host=$!
trap 'kill $host' EXIT
export PATH="$PWD/stubs/bin:$PATH" MONO_IOMAP=all ISOVERIFIER_HOST=http://127.0.0.1:8742/
exe="$PWD/src/bin/Release/net48/WindowsGenuine_ISOVerifier.exe"
# The program keeps its hash base in the Windows folder, here a folder of that name under the working one.
mkdir -p run/c:/Windows/System32
cd run
if [ -n "$DISPLAY" ]; then mono "$exe" "$@"; else xvfb-run -a -s "-screen 0 1024x768x24" mono "$exe" "$@"; fi
