#!/usr/bin/env bash
# Runs every built test assembly under Mono with xunit.runner.console 2.9.3 and prints the failed assemblies and "N passed, N failed".
set -uo pipefail
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
out=$(mktemp -d)
passed=0; failed=0; status=0; failures=""
for dll in tests/*/bin/*/*.Tests.dll; do
  name=$(basename "$dll" .dll)
  if ! mono "$runner" "$dll" -xml "$out/$name.xml" -noshadow -nologo; then
    if [ -f "$out/$name.xml" ]; then
      status=1
    else
      # A runner that ended without writing its results (Mono itself crashed) runs once more.
      echo "$name: the runner ended without results; running it once more"
      mono "$runner" "$dll" -xml "$out/$name.xml" -noshadow -nologo || status=1
    fi
  fi
  if [ -f "$out/$name.xml" ]; then
    read -r p f < <(python3 - "$out/$name.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().findall('assembly')
print(sum(int(x.get('passed', 0)) for x in a), sum(int(x.get('failed', 0)) + int(x.get('errors', 0)) for x in a))
PY
)
    passed=$((passed + p)); failed=$((failed + f))
    [ "$f" -eq 0 ] || failures="$failures $name"
  else
    failed=$((failed + 1)); status=1; failures="$failures $name(no result)"
  fi
done
[ -z "$failures" ] || echo "failed:$failures"
echo "$passed passed, $failed failed"
[ "$failed" -eq 0 ] && exit $status || exit 1
