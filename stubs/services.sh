#!/usr/bin/env bash
# Starts what QuaveRen needs from stubs/ on this machine: PostgreSQL (behind the SQL Server stand-in),
# the SQL Server stand-in on 127.0.0.1:1433, a display (Xvfb) when none is set, the web portal (8085),
# update host (8086) and AI endpoint (8087) stand-ins, and the GSM modem stand-in on $QR_STATE/ttyMODEM
# (start mono with LD_PRELOAD=$QR_MODEM_LIB so SerialPort can open it). QR_BIN: folder of the built
# QuaveRen.exe and LabDevice.exe that the update host serves.
# Source it (". stubs/services.sh") so DISPLAY stays set; it leaves running services alone.
# State lives under $QR_STATE (default /tmp/quaveren).
QR_ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
QR_STATE=${QR_STATE:-/tmp/quaveren}
QR_PGPORT=${QR_PGPORT:-55432}
QR_SQLPORT=${QR_SQLPORT:-1433}
QR_BIN=${QR_BIN:-$QR_ROOT/src/bin/Debug/net48}
QR_MODEM_LIB=$QR_STATE/libptysignals.so
mkdir -p "$QR_STATE"

qr_wait_port() { # port seconds
  for _ in $(seq 1 "$2"); do (echo > /dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 1; done
  echo "port $1 did not open" >&2; return 1
}

qr_start_postgres() {
  (echo > /dev/tcp/127.0.0.1/$QR_PGPORT) 2>/dev/null && return 0
  local bin; bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
  local run=(); [ "$(id -u)" = 0 ] && run=(runuser -u postgres --)
  if [ ! -f "$QR_STATE/pg/PG_VERSION" ]; then
    mkdir -p "$QR_STATE/pg"; [ "$(id -u)" = 0 ] && chown postgres "$QR_STATE" "$QR_STATE/pg"
    "${run[@]}" "$bin/initdb" -D "$QR_STATE/pg" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >"$QR_STATE/initdb.log" 2>&1 || { cat "$QR_STATE/initdb.log"; return 1; }
  fi
  "${run[@]}" "$bin/pg_ctl" -D "$QR_STATE/pg" -l "$QR_STATE/pg.log" -o "-p $QR_PGPORT -k /tmp -c listen_addresses=127.0.0.1" -w start >/dev/null
}

qr_start_sqlserver() {
  (echo > /dev/tcp/127.0.0.1/$QR_SQLPORT) 2>/dev/null && return 0
  dotnet "$QR_ROOT/stubs/SqlServer/bin/Debug/net10.0/SqlServerStandIn.dll" --port "$QR_SQLPORT" --schema "$QR_ROOT/db/schema.sql" \
    --pg "Host=127.0.0.1;Port=$QR_PGPORT;Username=postgres" --cert "$QR_STATE/sqlserver.pfx" >"$QR_STATE/sqlserver.log" 2>&1 &
  echo $! > "$QR_STATE/sqlserver.pid"
  qr_wait_port "$QR_SQLPORT" 60 || { cat "$QR_STATE/sqlserver.log"; return 1; }
  # Encrypt=True connections (templates library) trust the stand-in's certificate once it is in Mono's store
  [ -f "$QR_STATE/sqlserver.pfx.crt" ] && cert-sync --user "$QR_STATE/sqlserver.pfx.crt" >/dev/null 2>&1
  return 0
}

qr_start_display() {
  [ -n "${DISPLAY:-}" ] && return 0
  Xvfb :77 -screen 0 1400x900x24 >"$QR_STATE/xvfb.log" 2>&1 &
  echo $! > "$QR_STATE/xvfb.pid"
  export DISPLAY=:77
  sleep 1
}

qr_start_webportal() {
  (echo > /dev/tcp/127.0.0.1/8085) 2>/dev/null && return 0
  python3 "$QR_ROOT/stubs/WebPortal/webportal.py" --port 8085 --root "$QR_STATE/webportal" >"$QR_STATE/webportal.log" 2>&1 &
  echo $! > "$QR_STATE/webportal.pid"
  qr_wait_port 8085 10
}

qr_start_updatehost() {
  (echo > /dev/tcp/127.0.0.1/8086) 2>/dev/null && return 0
  local files=()
  [ -f "$QR_BIN/QuaveRen.exe" ] && files+=(--program "$QR_BIN/QuaveRen.exe")
  [ -f "$QR_BIN/LabDevice.exe" ] && files+=(--device "$QR_BIN/LabDevice.exe")
  [ -f "$QR_BIN/update1lab.exe" ] && files+=(--updater "$QR_BIN/update1lab.exe")
  python3 "$QR_ROOT/stubs/UpdateHost/updatehost.py" "${files[@]}" --port 8086 --root "$QR_STATE/updatehost" >"$QR_STATE/updatehost.log" 2>&1 &
  echo $! > "$QR_STATE/updatehost.pid"
  qr_wait_port 8086 10
}

qr_start_ai() {
  (echo > /dev/tcp/127.0.0.1/8087) 2>/dev/null && return 0
  python3 "$QR_ROOT/stubs/AI/ai.py" --port 8087 >"$QR_STATE/ai.log" 2>&1 &
  echo $! > "$QR_STATE/ai.pid"
  qr_wait_port 8087 10
}

qr_start_modem() {
  [ "$QR_MODEM_LIB" -nt "$QR_ROOT/stubs/Modem/ptysignals.c" ] ||
    cc -shared -fPIC -o "$QR_MODEM_LIB" "$QR_ROOT/stubs/Modem/ptysignals.c" -ldl || return 1
  [ -e "$QR_STATE/ttyMODEM" ] && kill -0 "$(cat "$QR_STATE/modem.pid" 2>/dev/null)" 2>/dev/null && return 0
  rm -f "$QR_STATE/ttyMODEM"
  python3 "$QR_ROOT/stubs/Modem/modem.py" --link "$QR_STATE/ttyMODEM" --log "$QR_STATE/modem/sms.log" >"$QR_STATE/modem.log" 2>&1 &
  echo $! > "$QR_STATE/modem.pid"
  for _ in $(seq 1 10); do [ -e "$QR_STATE/ttyMODEM" ] && return 0; sleep 1; done
  echo "modem link $QR_STATE/ttyMODEM did not appear" >&2; return 1
}

qr_start_services() {
  qr_start_postgres || return 1
  qr_start_sqlserver || return 1
  qr_start_display
  qr_start_webportal || return 1
  qr_start_updatehost || return 1
  qr_start_ai || return 1
  qr_start_modem || return 1
}

qr_stop_services() { # stops what this state folder's services started
  local pid
  for f in "$QR_STATE"/*.pid; do [ -f "$f" ] && pid=$(cat "$f") && kill "$pid" 2>/dev/null; rm -f "$f"; done
  local bin; bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
  local run=(); [ "$(id -u)" = 0 ] && run=(runuser -u postgres --)
  [ -f "$QR_STATE/pg/postmaster.pid" ] && "${run[@]}" "$bin/pg_ctl" -D "$QR_STATE/pg" -m fast stop >/dev/null 2>&1
  return 0
}
