#!/bin/bash
# Runs the example (examples/Controles) on a fresh database: the SQL Server stand-in on
# 127.0.0.1,14331 with 001_BD's schema and seed and this folder's Datos.sql. Argument: the tab to
# show first (0-based).
cd "$(dirname "$0")/../.." || exit 1
dotnet build -v q stubs/SqlServer/SqlServer.csproj && dotnet build -v q examples/Controles/Controles.csproj || exit 1
BD=$(mktemp -u /tmp/controles-XXXXXX.db)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14331 --db "$BD" --schema 001_BD/sql/Schema.sql --schema 001_BD/sql/SchemaExtra.sql --schema 001_BD/sql/Functions.sql --schema examples/Controles/Datos.sql --seed 001_BD/sql/Seed.sql &
SQL=$!
until (: > /dev/tcp/127.0.0.1/14331) 2>/dev/null; do kill -0 $SQL || exit 1; sleep 1; done
X="xvfb-run -a"; [ -n "$DISPLAY" ] && X=   # with no display, a virtual one
(cd examples/Controles/bin/Debug/net48 && $X mono Controles.exe "$@")
kill $SQL; rm -f "$BD" "$BD"-wal "$BD"-shm
