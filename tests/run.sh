#!/usr/bin/env bash
# Installs what is missing, builds every project and runs all tests under Mono with an Xvfb display.
set -eu
cd "$(dirname "$0")/.."
need=""
for p in mono-complete libgdiplus xvfb libsqlite3-0; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build IndustryMap.sln -nologo -v q
# Windows Installer's stand-in, where MindMapUninstall starts it under Mono
install -m 755 stubs/msiexec/msiexec.exe /msiexec.exe
Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
xvfb=$!
trap 'kill $xvfb 2>/dev/null' EXIT
export DISPLAY=:97 MONO_IOMAP=all
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe)
mono "$runner" tests/bin/Debug/net48/IndustryMap.Tests.dll -noshadow -parallel none "$@"
