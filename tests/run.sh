#!/usr/bin/env bash
# Installs what is missing, builds every project and runs all tests under Mono with an Xvfb display.
set -eu
cd "$(dirname "$0")/.."
need=""
for p in mono-complete libgdiplus xvfb libsqlite3-0 fonts-wqy-microhei; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
dotnet build IndustryMap.sln -nologo -v q
# the printer's stand-in, for the print preview
bash stubs/printer.sh
# Windows Installer's stand-in, where MindMapUninstall starts it under Mono
install -m 755 stubs/msiexec/msiexec.exe /msiexec.exe
Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
xvfb=$!
# the next run's Xvfb on :97 can start only when this one is gone
trap 'kill $xvfb 2>/dev/null; wait $xvfb 2>/dev/null' EXIT
for i in $(seq 100); do [ -e /tmp/.X11-unix/X97 ] && break; sleep 0.1; done
export DISPLAY=:97 MONO_IOMAP=all
out=tests/bin/Debug/net48
# IndustryMap's stand-in: 1.0.0.0 for the wizard's folder, 2.0.0.0 with one more file for the service
bash stubs/IndustryMap/build.sh 1.0.0.0 "$out/update/old"
bash stubs/IndustryMap/build.sh 2.0.0.0 "$out/update/new"
echo "IndustryMap 2.0.0.0 release notes" > "$out/update/new/ReleaseNotes.txt"
# the runner sits beside the programs, so that the wizard's folder is the tests' folder
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net472/* "$out/"
cd "$out"
rm -f results.xml
# a wizard left waiting on a message box keeps the process alive: bound the run.
# Mono's timer thread may be aborted in the middle of a sort when the process ends, after every test has run,
# and the runner then exits 1: the run passes when the runner's own result file shows tests ran and none failed.
timeout 900 mono xunit.console.exe IndustryMap.Tests.dll -noshadow -noappdomain -parallel none -xml results.xml "$@" || true
summary=$(grep -o '<assembly [^>]*>' results.xml 2>/dev/null || true)
count() { echo "$summary" | grep -o " $1=\"[0-9]*\"" | grep -o '[0-9]*' || echo 0; }
[ "$(count total)" -gt 0 ] && [ "$(count failed)" = 0 ] && [ "$(count errors)" = 0 ]
