#!/usr/bin/env bash
# Arranca PostgreSQL y, en segundo plano, el sustituto de SQL Server (stubs/SqlServer) con una base nueva;
# termina cuando el sustituto ya escucha. Uno anterior, el del pid guardado si aún es el sustituto, se detiene antes.
# Bitácora: /tmp/sqlserver-sustituto.log; pid: /tmp/sqlserver-sustituto.pid
set -euo pipefail
cd "$(dirname "$0")"
pg_ctlcluster 15 main status >/dev/null 2>&1 || pg_ctlcluster 15 main start
usuario=$(id -un)
if ! runuser -u postgres -- psql -tAc "SELECT 1 FROM pg_roles WHERE rolname = '$usuario'" | grep -q 1; then
    runuser -u postgres -- createuser --superuser "$usuario"
fi
dotnet build -c Release -v q -nologo
bitacora=/tmp/sqlserver-sustituto.log
pidfile=/tmp/sqlserver-sustituto.pid
if [ -f "$pidfile" ]; then
    anterior=$(cat "$pidfile")
    if grep -qs SqlServer.dll "/proc/$anterior/cmdline" && kill "$anterior" 2>/dev/null; then
        for _ in $(seq 50); do kill -0 "$anterior" 2>/dev/null || break; sleep 0.2; done
    fi
    rm -f "$pidfile"
fi
nohup dotnet bin/Release/net10.0/SqlServer.dll >"$bitacora" 2>&1 &
echo $! >"$pidfile"
for _ in $(seq 60); do
    grep -q escuchando "$bitacora" && { cat "$bitacora"; exit 0; }
    sleep 1
done
cat "$bitacora"
exit 1
