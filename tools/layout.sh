#!/usr/bin/env bash
# Lays out every built web part of tools/web/vpaths as <out>/web/<vpath>/: the part's markup and content (the files
# beside src/: Global.asax, *.svc, *.asmx, Web.config, Views/, Content/, Scripts/ ...) and bin/ with its build
# output (its assembly and every dependency). A part not built yet is left out.
# Usage: tools/layout.sh [out]   (out defaults to <repo>/out; PartBuildRoot as given to the build, if any;
# DXP_VPATHS another table than tools/web/vpaths)
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
out="${1:-$root/out}"
mkdir -p "$out/web"

# A project file of the table: relative to the repository unless absolute.
project() { if [[ "$1" = /* ]]; then echo "$1"; else echo "$root/$1"; fi; }

# The build output folder of a project (Directory.Build.props: <PartBuildRoot>/bin/<project name>/).
bindir() { echo "${PartBuildRoot:-$(dirname "$(project "$1")")}/bin/$(basename "$1" .csproj)"; }

assembly() {
  local name
  name="$(sed -n 's:.*<AssemblyName>\(.*\)</AssemblyName>.*:\1:p' "$(project "$1")" 2>/dev/null | head -1)"
  echo "${name:-$(basename "$1" .csproj)}"
}

laid=()
while read -r proj vpath extras; do
  case "$proj" in ''|'#'*) continue ;; esac
  bin="$(bindir "$proj")"
  dest="$out/web/$vpath"
  if [ ! -f "$bin/$(assembly "$proj").dll" ]; then
    rm -rf "$dest"
    continue
  fi
  rm -rf "$dest"
  mkdir -p "$dest/bin"
  part="$(dirname "$(project "$proj")")"
  (cd "$part" && find . -mindepth 1 \( -path ./src -o -path ./obj -o -path ./bin -o -path ./Schema \) -prune -o \
      -type f ! -name '*.cs' ! -name '*.csproj' ! -name '*.user' -print0 | xargs -0 -r cp --parents -t "$dest")
  cp -r "$bin"/. "$dest/bin/"
  # IIS finds a view whatever the case of the URL (059's links write `explorer`, a typed URL may write `ui/index`); on
  # this case-sensitive file system each view folder and view has a link of its name in lower case as well.
  (cd "$dest" && find . -path './Views/*' \( -type d -o -name '*.cshtml' \) | while read -r f; do
    name="$(basename "$f")"; [ -e "$(dirname "$f")/${name,,}" ] || ln -s "$name" "$(dirname "$f")/${name,,}"; done)
  for extra in $extras; do
    xbin="$(bindir "${extra%%=*}")"
    [ -f "$xbin/$(assembly "${extra%%=*}").dll" ] || continue
    mkdir -p "$dest/${extra#*=}"
    for f in "$xbin"/*; do
      [[ "${extra#*=}" != */ && -e "$dest/bin/$(basename "$f")" ]] || cp -r "$f" "$dest/${extra#*=}/"
    done
  done
  laid+=("$vpath")
done < "${DXP_VPATHS:-$root/tools/web/vpaths}"
echo "laid out in $out/web: ${laid[*]:-none}"
