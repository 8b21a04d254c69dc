#!/bin/bash
# ./run.sh test     builds everything, starts what the tests need and runs all the tests
# ./run.sh start    builds and starts the web application, until Ctrl-C
# ./run.sh example  runs the model library's example
# Settings: WEB_PORT (8080), FASTCGI_PORT (9000), SQLSERVER_PORT (1433, the SQL Server stand-in's).
# MariaDB is started when it isn't running, and the databases Test and CRPManager are created when missing.
set -euo pipefail
cd "$(dirname "$0")"
export WEB_PORT=${WEB_PORT:-8080} FASTCGI_PORT=${FASTCGI_PORT:-9000} SQLSERVER_PORT=${SQLSERVER_PORT:-1433}
RUN=$(mktemp -d)
started=()
stop_mariadb=

stop() {
  [ ${#started[@]} -eq 0 ] || kill "${started[@]}" 2>/dev/null || true
  [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
  [ -z "$stop_mariadb" ] || service mariadb stop >/dev/null
}
trap stop EXIT
trap "exit 1" INT TERM

wait_for() { # port, what answers there
  for _ in $(seq 60); do (echo >"/dev/tcp/127.0.0.1/$1") 2>/dev/null && return; sleep 1; done
  echo "$2 does not answer on port $1 (logs in $RUN)" >&2; exit 1
}

database() {
  if ! mariadb-admin ping >/dev/null 2>&1; then
    service mariadb start >/dev/null
    stop_mariadb=1
  fi
  mariadb -e "USE Test" 2>/dev/null || mariadb < CRPManager/Models/Database/Test.sql
  mariadb -e "USE CRPManager" 2>/dev/null || mariadb < CRPManager.Models.Database/CRPManager.sql
  mariadb -e "CREATE USER IF NOT EXISTS crp@localhost IDENTIFIED BY 'crp';
    GRANT ALL ON Test.* TO crp@localhost; GRANT ALL ON CRPManager.* TO crp@localhost;"
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll >"$RUN/sqlserver.log" 2>&1 &
  started+=($!)
  wait_for "$SQLSERVER_PORT" "the SQL Server stand-in"
}

web() {
  fastcgi-mono-server4 /applications=/:"$PWD/CRPManager" /socket=tcp:127.0.0.1:"$FASTCGI_PORT" >"$RUN/fastcgi.log" 2>&1 &
  started+=($!)
  wait_for "$FASTCGI_PORT" "fastcgi-mono-server4"
  sed -e "s/@PORT@/$WEB_PORT/" -e "s/@FASTCGI_PORT@/$FASTCGI_PORT/" nginx.conf >"$RUN/nginx.conf"
  nginx -c "$RUN/nginx.conf" -p "$RUN"
  wait_for "$WEB_PORT" "nginx"
}

case "${1:-}" in
  test)
    dotnet build
    database
    web
    dotnet test --no-build
    ;;
  start)
    dotnet build
    database
    web
    echo "CRPManager is on http://127.0.0.1:$WEB_PORT/ (Ctrl-C stops it)"
    wait
    ;;
  example)
    dotnet build
    database
    mono example/bin/Debug/net48/Example.exe
    ;;
  *)
    echo "usage: $0 test|start|example" >&2; exit 2 ;;
esac
