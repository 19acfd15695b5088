#!/usr/bin/env bash
# Runs each test class (or the classes named as arguments) in a process of its own under Xvfb, with fresh data, settings
# and temp folders, so no class sees another's loaded files or window state and the user's own files are never touched.
# Fails if any class fails.
set -u
cd "$(dirname "$0")/.."
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
dll=tests/ZentaTia.Tests/bin/Debug/net48/ZentaTia.Tests.dll
status=0
xvfb=
# One X server for the run, or a new one if it has gone. Xvfb takes a free display number itself (-displayfd) and writes it
# once it accepts clients, so a number another run or xvfb-run -a holds is never shared.
start_x() {
  [ -n "$xvfb" ] && kill -0 "$xvfb" 2>/dev/null && return
  local fd_file
  fd_file=$(mktemp)
  Xvfb -displayfd 3 -screen 0 1600x1000x24 -nolisten tcp 3>"$fd_file" >/dev/null 2>&1 &
  xvfb=$!
  while kill -0 "$xvfb" 2>/dev/null && [ ! -s "$fd_file" ]; do sleep 0.2; done
  export DISPLAY=:$(head -n 1 "$fd_file")
  rm -f "$fd_file"
}
trap '[ -n "$xvfb" ] && kill $xvfb' EXIT
classes=${*:-$(grep -hoE 'public (partial )?class [A-Za-z]*Tests\b' tests/ZentaTia.Tests/*.cs | awk '{print $NF}' | sort -u)}
for class in $classes; do
  # A process that could not open the display, or that Mono's runtime ended with a signal (a native crash), did not finish
  # its tests: the class runs again, on fresh folders, up to three times.
  for try in 1 2 3; do
    start_x
    scratch=$(mktemp -d)
    mkdir -p "$scratch/data" "$scratch/config" "$scratch/tmp"
    MONO_IOMAP=all XDG_DATA_HOME="$scratch/data" XDG_CONFIG_HOME="$scratch/config" TMPDIR="$scratch/tmp" \
      mono "$packages/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" "$dll" \
      -noshadow -parallel none -class "ZentaTia.Tests.$class" > "$scratch/out" 2>&1
    result=$?
    cat "$scratch/out"
    display_failed=$(grep -c "Could not open display" "$scratch/out")
    rm -rf "$scratch"
    [ "$display_failed" -eq 0 ] && [ $result -lt 128 ] && break
    sleep 1
  done
  [ $result -eq 0 ] || status=1
done
exit $status
