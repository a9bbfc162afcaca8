#!/usr/bin/env bash
# Builds the add-in, the stand-in and the tests, then runs the tests under Mono in a virtual display.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/AlteTia.Tests.csproj -nologo -v q
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
out=$(mktemp)
# Mono's file dialog keeps its last folder under ~/.mono: the tests get a home of their own, so no
# folder left there by an earlier run changes what the dialogs do.
home=$(mktemp -d)
status=0
HOME="$home" xvfb-run -a -s "-screen 0 1400x900x24" mono "$runner" tests/bin/Debug/net48/AlteTia.Tests.dll -noappdomain -parallel none | tee "$out" || status=$?
# The plain closing line: N passed, N failed.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$out" | tail -n 1 |
  while read -r total errors failed skipped; do echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"; done
rm -rf "$out" "$home"
exit $status
