#!/usr/bin/env bash
# The App Server's Firebird 3 database: starts the server when it is not running, creates the database when it is
# absent (owned by the App Server's database user) and applies every <part>/Schema/*.sql not yet applied to it, in
# the order of the part folders, then of the file names, and then the stand-ins' stubs/*/Schema/*.sql. When a script
# applied before has changed, it makes the database anew.
#   bash tools/db.sh [--fresh] [PATH]
# PATH defaults to $DXP_DB_PATH or /var/lib/firebird/3.0/data/dxpappserver.fdb; --fresh drops it first (tests).
# User and password: $DXP_DB_USER / $DXP_DB_PASSWORD (default DXPAPPSERVER / dxpappserver). Prints PATH at the end.
set -euo pipefail
cd "$(dirname "$0")/.."
fresh=0
[ "${1:-}" = "--fresh" ] && { fresh=1; shift; }
db=$(realpath -m "${1:-${DXP_DB_PATH:-/var/lib/firebird/3.0/data/dxpappserver.fdb}}")
user=${DXP_DB_USER:-DXPAPPSERVER}
password=${DXP_DB_PASSWORD:-dxpappserver}
applied="$db.applied"
sysdba_password=$(. /etc/firebird/3.0/SYSDBA.password && echo "$ISC_PASSWORD")

running() { (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null; }
if ! running; then
  setsid /usr/sbin/firebird </dev/null >/dev/null 2>&1 &
  for _ in $(seq 50); do running && break; sleep 0.2; done
  running || { echo "db.sh: the Firebird server did not start" >&2; exit 1; }
fi

isql() { isql-fb -q -bail -ch UTF8 "$@"; }

scripts=$(ls -1 [0-9][0-9][0-9]_*/Schema/*.sql stubs/*/Schema/*.sql 2>/dev/null | LC_ALL=C sort || true)
# A script applied before that has changed or gone: the database is made anew.
if [ -f "$db" ] && [ -f "$applied" ]; then
  while read -r sum sql; do
    [ -f "$sql" ] && [ "$(sha1sum < "$sql" | cut -d' ' -f1)" = "$sum" ] && continue
    echo "db.sh: $sql changed since $db was made; making it anew" >&2
    fresh=1
    break
  done < "$applied"
fi
if [ "$fresh" = 1 ] && [ -f "$db" ]; then
  echo "DROP DATABASE;" | isql -user "$user" -password "$password" "localhost:$db" >/dev/null
fi
if [ ! -f "$db" ]; then
  rm -f "$applied"
  mkdir -p "$(dirname "$db")"
  # The user may create databases; user management needs a database connection, so a throwaway one serves.
  boot=$(mktemp -d)
  isql >/dev/null <<SQL
CREATE DATABASE 'localhost:$boot/boot.fdb' USER 'SYSDBA' PASSWORD '$sysdba_password';
CREATE OR ALTER USER $user PASSWORD '$password';
GRANT CREATE DATABASE TO USER $user;
COMMIT;
DROP DATABASE;
SQL
  rm -rf "$boot"
  echo "CREATE DATABASE 'localhost:$db' USER '$user' PASSWORD '$password' PAGE_SIZE 16384 DEFAULT CHARACTER SET UTF8;" \
    | isql >/dev/null
fi

touch "$applied"
for sql in $scripts; do
  cut -d' ' -f2- "$applied" | grep -qxF "$sql" && continue
  isql -user "$user" -password "$password" -i "$sql" "localhost:$db" >/dev/null || { echo "db.sh: $sql failed" >&2; exit 1; }
  echo "$(sha1sum < "$sql" | cut -d' ' -f1) $sql" >> "$applied"
done
echo "$db"
