#!/usr/bin/env bash
# Runs every built test assembly under Mono with xunit.runner.console 2.9.3 and prints the failed assemblies and "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=$(mktemp -d)
passed=0; failed=0; failures=""
# The passed and failed counts of a runner's XML results; nothing where the file is missing, empty or cut short.
counts() {
  python3 - "$1" 2>/dev/null <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall('assembly')
print(sum(int(x.get('passed', 0)) for x in a), sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a))
PY
}
# A runner still going after 10 minutes is ended: Mono's WCF can hang for good while a fixture aborts its service hosts.
run() { timeout -k 30 600 mono "$runner" "$@"; }
for dll in tests/*/bin/*/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  run "$dll" -xml "$out/$name.xml" -noshadow -nologo
  result=$(counts "$out/$name.xml")
  if [ -z "$result" ]; then
    # A runner that ended without writing its results (Mono itself crashed or hung, even after the last test) runs once
    # more.
    echo "$name: the runner ended without results; running it once more"
    run "$dll" -xml "$out/$name.xml" -noshadow -nologo
    result=$(counts "$out/$name.xml")
  fi
  if [ -n "$result" ]; then
    read -r p f <<< "$result"
    passed=$((passed + p)); failed=$((failed + f))
    [ "$f" -eq 0 ] || failures="$failures $name"
  else
    failed=$((failed + 1)); failures="$failures $name(no result)"
  fi
done
[ -z "$failures" ] || echo "failed:$failures"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ]
