#!/usr/bin/env bash
# Builds the storefront and its stand-ins, then starts everything on loopback:
# PostgreSQL (both databases, loaded fresh), fastcgi-mono-server4 with the storefront at / and
# the store server stand-in at /uStoreWSAPI/, and nginx in front.
#   scripts/start.sh        build, load the databases, start (stops a running copy first)
#   scripts/start.sh stop   stop everything
set -euo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN=${RUN_DIR:-$ROOT/run}
PGBIN=/usr/lib/postgresql/15/bin
PGDATA=${PG_DIR:-/tmp/dalteTra-pg}
PGPORT=55432 FCGI_PORT=9009 HTTP_PORT=8088
export MONO_IOMAP=all

stop() {
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
    [ -d "$PGDATA" ] && runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" -m fast stop >/dev/null 2>&1 || true
    rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
}

build() {
    dotnet build "$ROOT/stubs/StoreServer/StoreServer.csproj" -nologo -v q
    cp "$ROOT"/stubs/PgEf/bin/PgEf.dll "$ROOT"/stubs/MonoWcf/bin/MonoWcf.dll "$ROOT/src/bin/"
}

database() {
    rm -rf "$PGDATA"; mkdir -p "$PGDATA"; chown postgres "$PGDATA"
    runuser -u postgres -- "$PGBIN/initdb" -D "$PGDATA" -A trust -U postgres -E UTF8 >/dev/null
    runuser -u postgres -- "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -w \
        -o "-c listen_addresses=127.0.0.1 -p $PGPORT -k $PGDATA" start >/dev/null
    local psql="psql -h 127.0.0.1 -p $PGPORT -U postgres -v ON_ERROR_STOP=1 -q"
    $psql -c "CREATE DATABASE punchout" -c "CREATE DATABASE store"
    $psql -d punchout -f "$ROOT/db/punchout.sql"
    $psql -d store -f "$ROOT/stubs/StoreServer/Db/schema.sql" -f "$ROOT/db/store.sql" -f "$ROOT/stubs/StoreServer/Db/data.sql"
}

servers() {
    mkdir -p "$RUN/nginx"
    sed -e "s#@RUN@#$RUN#g" -e "s#@ROOT@#$ROOT#g" -e "s#@HTTP_PORT@#$HTTP_PORT#g" -e "s#@FCGI_PORT@#$FCGI_PORT#g" \
        "$ROOT/scripts/nginx.conf" > "$RUN/nginx.conf"
    cd "$ROOT/src"
    nohup fastcgi-mono-server4 "/applications=/:$ROOT/src,/uStoreWSAPI:$ROOT/stubs/StoreServer" \
        "/socket=tcp:127.0.0.1:$FCGI_PORT" > "$RUN/fastcgi.log" 2>&1 &
    echo $! > "$RUN/fastcgi.pid"
    nginx -c "$RUN/nginx.conf" -p "$RUN/nginx/"
    for _ in $(seq 1 60); do
        curl -sf -o /dev/null "http://127.0.0.1:$HTTP_PORT/index.html" && break
        sleep 1
    done
}

case "${1:-start}" in
    stop) stop ;;
    start)
        stop
        mkdir -p "$RUN"
        build
        database
        servers
        echo "Storefront: http://127.0.0.1:$HTTP_PORT/Default.aspx  store server stand-in: http://127.0.0.1:$HTTP_PORT/uStoreWSAPI/"
        ;;
    *) echo "usage: $0 [start|stop]" >&2; exit 2 ;;
esac
