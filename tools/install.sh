#!/usr/bin/env bash
# Installs from Debian what the build, the tests and the App Server need. Safe to run again.
set -euo pipefail
PACKAGES=(mono-complete subversion nginx-light mono-fastcgi-server4 firebird3.0-server firebird3.0-utils libjs-jquery chromium slapd ldap-utils xvfb)
missing=()
for p in "${PACKAGES[@]}"; do
  dpkg-query -W -f='${Status}' "$p" 2>/dev/null | grep -q "install ok installed" || missing+=("$p")
done
if [ ${#missing[@]} -gt 0 ]; then
  export DEBIAN_FRONTEND=noninteractive
  apt-get update -qq
  apt-get install -y -qq "${missing[@]}" >/dev/null
fi
# Mono's machine certificate store LocalMachine\My (060 TnsReader certconfig opens it with OpenExistingOnly).
mkdir -p /usr/share/.mono/certs/My
