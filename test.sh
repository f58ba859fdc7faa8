#!/bin/sh
# Builds every part and runs the tests under Mono, installing what is missing first
# (Debian's mono-complete and xvfb; NuGet packages come with the build's restore).
set -e
cd "$(dirname "$0")"
. ./setup.sh
dotnet test PelnoRio.sln --logger "console;verbosity=normal" "$@"
