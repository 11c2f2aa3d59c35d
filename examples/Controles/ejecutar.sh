#!/bin/bash
# Runs the example (examples/Controles) on a fresh database: the SQL Server stand-in on
# 127.0.0.1,14331 with 001_BD's schema and seed and this folder's Datos.sql. Argument: the tab to
# show first (0-based).
cd "$(dirname "$0")/../.." || exit 1
. start/bd.sh
dotnet build -v q examples/Controles/Controles.csproj || exit 1
BD=$(mktemp -u /tmp/controles-XXXXXX.db)
iniciar_bd 14331 "$BD" --schema examples/Controles/Datos.sql || exit 1
X="xvfb-run -a"; [ -n "$DISPLAY" ] && X=   # with no display, a virtual one
(cd examples/Controles/bin/Debug/net48 && LANG=es_ES.UTF-8 $X mono Controles.exe "$@")
kill $SQL; rm -f "$BD" "$BD"-wal "$BD"-shm
