#!/bin/bash
# run.sh services | start | test
#   services: starts PostgreSQL (databases mis1, mis66, mdb with the schema of db/), and the
#             service replacement stubs/WS_WRS1Server on 127.0.0.1; PIDs it starts go to .pids
#   start:    services, then the program (frm_login) on $DISPLAY
#   test:     services on databases loaded anew, Xvfb when no $DISPLAY, then builds and runs the xunit tests under Mono
set -e
cd "$(dirname "$0")"
export MONO_IOMAP=all FONTCONFIG_FILE="$PWD/fonts.conf"
PIDS="$PWD/.pids"

services() {
  if ! pg_lsclusters -h | grep -q online; then
    pg_ctlcluster 15 main start
    head -1 /var/lib/postgresql/15/main/postmaster.pid >> "$PIDS"
  fi
  su postgres -c "psql -qc \"alter user postgres password 'postgres'\"" >/dev/null
  for db in mis1 mis66 mdb; do
    [ "$1" = fresh ] && su postgres -c "dropdb --if-exists --force $db"
    if ! su postgres -c "psql -lqt" | cut -d'|' -f1 | grep -qw "$db"; then
      su postgres -c "createdb $db"
      sql=db/schema.sql; [ "$db" = mdb ] && sql=db/jet.sql
      su postgres -c "psql -q -v ON_ERROR_STOP=1 -d $db" < "$sql" >/dev/null
    fi
  done
  if ! (exec 3<>/dev/tcp/127.0.0.1/8099) 2>/dev/null; then
    dotnet build -nologo -v q -clp:ErrorsOnly stubs/WS_WRS1Server/WS_WRS1Server.csproj -o stubs/WS_WRS1Server/bin
    mono stubs/WS_WRS1Server/bin/WS_WRS1Server.exe > /tmp/WS_WRS1Server.log 2>&1 &
    echo $! >> "$PIDS"
    for i in $(seq 50); do (exec 3<>/dev/tcp/127.0.0.1/8099) 2>/dev/null && break; sleep 0.2; done
  fi
}

case "$1" in
  services) services ;;
  start)
    services
    dotnet build -nologo -v q -clp:ErrorsOnly MiriZa.csproj
    mono bin/Debug/MiriZa.exe ;;
  test)
    services fresh
    if [ -z "$DISPLAY" ]; then
      Xvfb :99 -screen 0 1280x1024x24 >/dev/null 2>&1 &
      echo $! >> "$PIDS"
      export DISPLAY=:99
    fi
    dotnet build -nologo -v q -clp:ErrorsOnly tests/tests.csproj
    rm -f tests/bin/results.xml
    mono tests/bin/xunit.console.exe tests/bin/tests.dll -noappdomain -xml tests/bin/results.xml && exit 0
    # Mono can crash after the run, in the finalizer of a window the program left undisposed: then the
    # results file decides.
    grep -q '<assembly [^>]* failed="0"[^>]* errors="0"' tests/bin/results.xml ;;
  *) echo "usage: run.sh services|start|test"; exit 2 ;;
esac
