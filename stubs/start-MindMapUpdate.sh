#!/usr/bin/env bash
# Starts the update wizard with its stand-ins: builds IndustryMap's stand-in twice (1.0.0.0 beside
# MindMapUpdate.exe, 2.0.0.0 with one more file in the update service's folder), starts the update
# service's stand-in and the old IndustryMap, then the wizard. With "again", the wizard runs on what
# the last run left (after an update: the latest version).
set -eu
cd "$(dirname "$0")/.."
out=MindMapUpdate/bin/Debug/net48
files=.build/update-files
if [ "${1:-}" != again ]; then
  dotnet build IndustryMap.sln -nologo -v q
  bash stubs/IndustryMap/build.sh 1.0.0.0 "$out"
  rm -rf "$files"
  bash stubs/IndustryMap/build.sh 2.0.0.0 "$files"
  echo "IndustryMap 2.0.0.0 release notes" > "$files/ReleaseNotes.txt"
fi
mono stubs/UpdateServer/bin/Debug/net48/UpdateServer.exe "$files" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
(cd "$out" && ./IndustryMap &)
sleep 2
cd "$out" && mono MindMapUpdate.exe
