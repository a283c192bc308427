#!/usr/bin/env bash
# Starts and stops the App Server on this machine (in place of IIS and the Windows services):
#   start: the database (tools/db.sh), the layout of every built web part (tools/layout.sh), one
#          fastcgi-mono-server4 holding every laid-out web part as a sub-application, nginx in front of it on
#          http://localhost:9780, the console services (015 synchronization agent, 068 pinger) once built, and
#          svnserve over the SVN repositories (svn://localhost/<name>);
#   stop:  ends, by the pid files it wrote, exactly what start started;  status: tells what runs.
# Build first (tools/build.sh). Logs and pid files go under the data path (LocalVault.ini's DataPath, else
# out/data): logs/ and run/. Environment: DXP_OUT (layout folder, default <repo>/out), LOCALVAULT_INI,
# PartBuildRoot (as given to the build), DXP_VPATHS (the web parts' table, default tools/web/vpaths),
# DXP_FASTCGI_PORT (9781), DXP_SYNC_PORT (9782: nginx hands /Synchronization on to the synchronization agent there),
# DXP_SYNC_SLAVE_PORT (9783: the slave synchronization agent).
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
out="${DXP_OUT:-$root/out}"
ini="${LOCALVAULT_INI:-$root/LocalVault.ini}"
fcgi_port="${DXP_FASTCGI_PORT:-9781}"
sync_port="${DXP_SYNC_PORT:-9782}"
sync_slave_port="${DXP_SYNC_SLAVE_PORT:-9783}"
export DXP_VPATHS="${DXP_VPATHS:-$root/tools/web/vpaths}"
vpaths="$DXP_VPATHS"

# A value of LocalVault.ini (first key of that name, any section).
ini_value() {
  [ -f "$ini" ] || return 0
  sed -n "s/^[[:space:]]*$1[[:space:]]*=[[:space:]]*\(.*\)$/\1/p" "$ini" | head -1 | tr -d '\r'
}

data="$(ini_value DataPath)"
if [ -z "$data" ]; then
  data="$out/data"
elif [[ "$data" != /* ]]; then
  data="$(dirname "$ini")/$data"
fi
port="$(ini_value Port)"
port="${port:-9780}"
run="$data/run"
logs="$data/logs"

# The console services: <project file> <name> [<LocalVault.ini of its own, in run/>].
services=(
  "015_MelnotroSynchronization/Melnotro.Synchronization.csproj sync-master sync-master.ini"
  "015_MelnotroSynchronization/Melnotro.Synchronization.csproj sync-slave sync-slave.ini"
  "068_MelnotroDxpAppServerSrvPngr/Melnotro.DxpAppServer.SrvPngr.csproj pinger"
)

# A LocalVault.ini for one service: the App Server's with the given <key>=<value>s in place of theirs.
service_ini() {
  local file="$1" script="" kv; shift
  for kv in "$@"; do script="$script;s|^${kv%%=*}=.*|$kv|"; done
  sed -e "${script#;}" "$ini" > "$file"
}

alive() { [ -f "$1" ] && kill -0 "$(cat "$1")" 2>/dev/null; }

# A GET of the given path through nginx, its answer awaited.
get() {
  (exec 3<>"/dev/tcp/127.0.0.1/$port" && printf 'GET %s HTTP/1.0\r\nHost: localhost\r\n\r\n' "$1" >&3 && timeout 300 cat <&3 >/dev/null) 2>/dev/null
}

wait_port() {
  for _ in $(seq 1 "$2"); do
    (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return 0
    sleep 1
  done
  return 1
}

start() {
  for f in "$run"/*.pid; do
    if alive "$f"; then echo "the App Server runs already ($f); stop it first" >&2; exit 1; fi
  done
  mkdir -p "$run/tmp" "$logs"
  rm -f "$run"/*.pid
  [ -f "$ini" ] && export LOCALVAULT_INI="$ini"

  if [ -f "$root/tools/db.sh" ]; then
    bash "$root/tools/db.sh"
  fi

  bash "$root/tools/layout.sh" "$out"
  apps=""; names=""
  while read -r proj vpath _; do
    case "$proj" in ''|'#'*) continue ;; esac
    [ -d "$out/web/$vpath/bin" ] || continue
    apps="${apps:+$apps,}/$vpath:$out/web/$vpath"
    names="$names /$vpath"
  done < "$vpaths"

  if [ -n "$apps" ]; then
    nohup fastcgi-mono-server4 "/applications=$apps" "/socket=tcp:127.0.0.1:$fcgi_port" \
      "/logfile=$logs/fastcgi.log" /loglevels=Standard >> "$logs/fastcgi.out" 2>&1 < /dev/null &
    echo $! > "$run/fastcgi.pid"
    wait_port "$fcgi_port" 60 || { echo "fastcgi-mono-server4 did not start (see $logs/fastcgi.out)" >&2; stop; exit 1; }
  else
    echo "no web part is built yet: nginx answers 502 until one is" >&2
  fi

  # Every address of the machine, as IIS answers (075 hands out its download addresses at the host name).
  listen="listen $port;"
  grep -q ' lo$' /proc/net/if_inet6 2>/dev/null && listen="$listen listen [::]:$port;"
  user=""
  [ "$(id -u)" = 0 ] && user="user root root;"
  cat > "$run/nginx.conf" <<CONF
# Written by tools/start.sh: the App Server's front on port $port, every request handed to fastcgi-mono-server4.
$user
worker_processes 2;
pid $run/nginx.pid;
error_log $logs/nginx-error.log;
events { worker_connections 1024; }
http {
  access_log $logs/nginx-access.log;
  client_body_temp_path $run/tmp/body;
  fastcgi_temp_path $run/tmp/fastcgi;
  proxy_temp_path $run/tmp/proxy;
  client_max_body_size 0;
  # The synchronization agents' SyncAgent_* headers (nginx drops names with "_" by default).
  underscores_in_headers on;
  server {
    $listen
    root $out/web;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi_port;
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_read_timeout 3600s;
      fastcgi_send_timeout 3600s;
    }
    location /Synchronization {
      proxy_pass http://127.0.0.1:$sync_port;
      proxy_read_timeout 3600s;
    }
  }
}
CONF
  nginx -e "$logs/nginx-error.log" -c "$run/nginx.conf" -p "$run"
  wait_port "$port" 30 || { echo "nginx did not start (see $logs/nginx-error.log)" >&2; stop; exit 1; }
  # IDS's and PELLELIX's WCF hosts open on their first request, alone: a request that came with the console services'
  # first calls (or with the search index queue's first call to PELLELIX) waited on Mono's WCF for good.
  case " $names " in *" /ids "*) get /ids/IDSService.svc || true ;; esac
  case " $names " in *" /pellelix "*) get /pellelix/PELLELIXService.svc || true ;; esac

  # The synchronization agents (015): the master over the App Server's database on $sync_port (net.tcp: SyncAgentPort,
  # 9790), a slave over a database of its own on $sync_slave_port (net.tcp: the next port) pulling from the master over
  # WebHttp (Mono's MTOM and net.tcp streaming fail between two agents).
  if [ -f "$ini" ]; then
    master_db="$(ini_value DbFilePath)"
    slave_db="${master_db%.fdb}-slave.fdb"
    sync_tcp="$(ini_value SyncAgentPort)"
    bash "$root/tools/db.sh" "$slave_db" > /dev/null
    service_ini "$run/sync-master.ini" "Port=$sync_port" "DataPath=$data"
    service_ini "$run/sync-slave.ini" "Port=$sync_slave_port" "SyncAgentMode=Slave" "SyncAgentPort=$(( ${sync_tcp:-9790} + 1 ))" \
      "DbFilePath=$slave_db" "DataPath=$data/sync-slave" "Binding=JsonHttp" \
      "Address=http://localhost:$port/Synchronization/Rest" "UserName=$(ini_value SystemUserName)" \
      "Password=$(ini_value SystemUserPassword)"
  fi

  for entry in "${services[@]}"; do
    read -r proj name own_ini <<< "$entry"
    [ -z "$own_ini" ] || [ -f "$run/$own_ini" ] || continue
    bin="${PartBuildRoot:-$root/$(dirname "$proj")}/bin/$(basename "$proj" .csproj)"
    asm="$(sed -n 's:.*<AssemblyName>\(.*\)</AssemblyName>.*:\1:p' "$root/$proj" | head -1)"
    exe="$bin/${asm:-$(basename "$proj" .csproj)}.exe"
    [ -f "$exe" ] || continue
    service_env="${LOCALVAULT_INI:-}"
    [ -z "$own_ini" ] || service_env="$run/$own_ini"
    LOCALVAULT_INI="$service_env" nohup mono-service --no-daemon "-l:$run/$name.lock" "-d:$bin" "-m:$name" "$exe" >> "$logs/$name.log" 2>&1 < /dev/null &
    echo $! > "$run/$name.pid"
  done

  # Mail: the SMTP sink (stubs/SmtpSink) on localhost:$DXP_SMTP_PORT (25) keeps each mail as data/mail/*.eml.
  sink="${PartBuildRoot:-$root/stubs/SmtpSink}/bin/SmtpSink/SmtpSink.exe"
  if [ -f "$sink" ]; then
    nohup mono "$sink" "${DXP_SMTP_PORT:-25}" "$data/mail" >> "$logs/smtpsink.log" 2>&1 < /dev/null &
    echo $! > "$run/smtpsink.pid"
  fi

  # SVN: svnserve serves the repositories of the data path as svn://localhost/<name>. New repositories get the
  # hooks of the SVN install path (065 SvnLib reads it from Mono's registry): out/svn/hooks/post-commit runs 004.
  hook_exe="${PartBuildRoot:-$root/004_MelnotroSvnHooks}/bin/Melnotro.Svn.Hooks/Melnotro.Svn.Hooks.exe"
  if [ -f "$hook_exe" ]; then
    mkdir -p "$out/svn/hooks"
    printf '#!/bin/sh\nexport LOCALVAULT_INI="%s"\nexec /usr/bin/mono "%s" "$@"\n' "$ini" "$hook_exe" > "$out/svn/hooks/post-commit"
    chmod +x "$out/svn/hooks/post-commit"
    reg="/etc/mono/registry/LocalMachine/software/melnotro/melnotro vault/svn"
    { mkdir -p "$reg" && printf '<values>\n<value name="Path"\ntype="string">%s</value>\n</values>\n' "$out/svn" > "$reg/values.xml"; } \
      2>/dev/null || echo "could not write the SVN install path to Mono's registry ($reg)" >&2
  fi
  mkdir -p "$data/Repository"
  nohup svnserve -d --foreground --listen-host 127.0.0.1 -r "$data/Repository" --log-file "$logs/svnserve.log" \
    >> "$logs/svnserve.out" 2>&1 < /dev/null &
  echo $! > "$run/svnserve.pid"

  echo "App Server on http://localhost:$port/ (web parts:${names:- none}); logs in $logs"
}

stop() {
  for f in "$run"/*.pid; do
    [ -f "$f" ] || continue
    if alive "$f"; then
      pid="$(cat "$f")"
      kill "$pid" 2>/dev/null || true
      for _ in $(seq 1 20); do kill -0 "$pid" 2>/dev/null || break; sleep 0.5; done
      kill -0 "$pid" 2>/dev/null && kill -9 "$pid" 2>/dev/null || true
      echo "stopped $(basename "$f" .pid) ($pid)"
    fi
    rm -f "$f"
  done
}

status() {
  for f in "$run"/*.pid; do
    [ -f "$f" ] || continue
    if alive "$f"; then echo "$(basename "$f" .pid): running ($(cat "$f"))"; else echo "$(basename "$f" .pid): not running"; fi
  done
}

case "${1:-}" in
  start) start ;;
  stop) stop ;;
  status) status ;;
  *) echo "usage: $0 start|stop|status" >&2; exit 2 ;;
esac
