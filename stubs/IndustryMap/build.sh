#!/usr/bin/env bash
# Builds IndustryMap's stand-in with version $1 into folder $2: IndustryMap.exe and, made from it by
# mkbundle, the native IndustryMap that the wizard finds by process name and starts again.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$2"
dest=$(cd "$2" && pwd)
dotnet build "$here/IndustryMap.csproj" -nologo -v q "-p:Version=$1" -o "$here/bin/$1" >/dev/null
cp "$here/bin/$1/IndustryMap.exe" "$dest/"
(cd "$dest" && mkbundle --simple --no-machine-config --no-config -o IndustryMap IndustryMap.exe >/dev/null)
