#!/bin/sh
# Builds Taldavan, installs ROOT (default: root/ in this checkout) when it is missing, and starts it.
set -e
cd "$(dirname "$0")"
root=$(realpath -m "${1:-root}")
dotnet build -nologo -v q Taldavan.csproj
stubs/install.sh "$root"
cd bin/Debug/net48
MONO_IOMAP=all MONO_REGISTRY_PATH="$root/registry" exec mono Taldavan.exe
