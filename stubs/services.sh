#!/usr/bin/env bash
# Starts what QuaveRen needs from stubs/ on this machine: PostgreSQL (behind the SQL Server stand-in),
# the SQL Server stand-in on 127.0.0.1:1433, and a display (Xvfb) when none is set.
# Source it (". stubs/services.sh") so DISPLAY stays set; it leaves running services alone.
# State lives under $QR_STATE (default /tmp/quaveren).
QR_ROOT=$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)
QR_STATE=${QR_STATE:-/tmp/quaveren}
QR_PGPORT=${QR_PGPORT:-55432}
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

qr_start_display() {
  [ -n "${DISPLAY:-}" ] && return 0
  Xvfb :77 -screen 0 1400x900x24 >"$QR_STATE/xvfb.log" 2>&1 &
  export DISPLAY=:77
  sleep 1
}

qr_start_services() {
  qr_start_postgres || return 1
  qr_start_display
}
