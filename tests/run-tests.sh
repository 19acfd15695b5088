#!/usr/bin/env bash
# Runs each test class in a process of its own under Xvfb, with fresh data, settings and temp folders, so no class
# sees another's loaded files or window state and the user's own files are never touched. Fails if any class fails.
set -u
cd "$(dirname "$0")/.."
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
dll=tests/ZentaTia.Tests/bin/Debug/net48/ZentaTia.Tests.dll
status=0
# One X server for the run. Numbers from 150 keep clear of xvfb-run -a (from 99); a server that loses the race for its number exits, and the next is tried.
display=150
while :; do
  while [ -e /tmp/.X11-unix/X$display ] || [ -e /tmp/.X$display-lock ]; do display=$((display + 1)); done
  Xvfb :$display -screen 0 1600x1000x24 -nolisten tcp >/dev/null 2>&1 &
  xvfb=$!
  while kill -0 $xvfb 2>/dev/null && [ ! -e /tmp/.X11-unix/X$display ]; do sleep 0.2; done
  kill -0 $xvfb 2>/dev/null && break
  display=$((display + 1))
done
trap 'kill $xvfb' EXIT
export DISPLAY=:$display
for class in $(grep -hoE 'public (partial )?class [A-Za-z]*Tests\b' tests/ZentaTia.Tests/*.cs | awk '{print $NF}' | sort -u); do
  scratch=$(mktemp -d)
  mkdir -p "$scratch/data" "$scratch/config" "$scratch/tmp"
  MONO_IOMAP=all XDG_DATA_HOME="$scratch/data" XDG_CONFIG_HOME="$scratch/config" TMPDIR="$scratch/tmp" \
    mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" "$dll" \
    -noshadow -parallel none -class "ZentaTia.Tests.$class" || status=1
  rm -rf "$scratch"
done
exit $status
