#!/bin/sh
# Builds the program and starts it under Mono (on Xvfb's display when there is no other).
set -e
cd "$(dirname "$0")"
. ./setup.sh
dotnet build PelnoRioGUI/PelnoRioGUI.csproj
cd PelnoRioGUI/bin/Debug
exec mono PelnoRio.exe "$@"
