#!/bin/bash
# Starts the SQL Server stand-in on 127.0.0.1,14330 (data in $BD, made from 001_BD's schema and seed
# when new) and the server console (start/Servidor).
cd "$(dirname "$0")/.." || exit 1
dotnet build -v q stubs/SqlServer/SqlServer.csproj && dotnet build -v q start/Servidor/Servidor.csproj || exit 1
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port 14330 --db "${BD:-/tmp/carehome.db}" --schema 001_BD/sql/Schema.sql --schema 001_BD/sql/SchemaExtra.sql --schema 001_BD/sql/Functions.sql --seed 001_BD/sql/Seed.sql &
SQL=$!
until (: > /dev/tcp/127.0.0.1/14330) 2>/dev/null; do kill -0 $SQL || exit 1; sleep 1; done
X="xvfb-run -a"; [ -n "$DISPLAY" ] && X=   # with no display, a virtual one
cd start/Servidor/bin/Debug/net48 && MONO_IOMAP=all $X mono Servidor.exe
# the stand-in stays up while the server restarts itself (new database or licence); Ctrl+C stops it
trap 'kill $SQL' INT TERM; wait $SQL
