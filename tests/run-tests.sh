#!/usr/bin/env bash
# Runs each test class in a process of its own under Xvfb, with fresh data, settings and temp folders, so no class
# sees another's loaded files or window state and the user's own files are never touched. Fails if any class fails.
set -u
cd "$(dirname "$0")/.."
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
dll=tests/ZentaTia.Tests/bin/Debug/net48/ZentaTia.Tests.dll
status=0
for class in $(grep -ho 'public class [A-Za-z]*Tests\b' tests/ZentaTia.Tests/*.cs | awk '{print $3}' | sort); do
  scratch=$(mktemp -d)
  mkdir -p "$scratch/data" "$scratch/config" "$scratch/tmp"
  MONO_IOMAP=all XDG_DATA_HOME="$scratch/data" XDG_CONFIG_HOME="$scratch/config" TMPDIR="$scratch/tmp" \
    xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" "$dll" \
    -noshadow -parallel none -class "ZentaTia.Tests.$class" || status=1
  rm -rf "$scratch"
done
exit $status
