#!/bin/bash
# Sourced, from the repository root, by start/servidor.sh and examples/Controles/ejecutar.sh:
# iniciar_bd PORT DB [--schema FILE ...] builds the SQL Server stand-in and starts it on
# 127.0.0.1,PORT with its data in DB (made when new from 001_BD's schema, the further --schema
# files given and 001_BD's seed), waits for the port and leaves its pid in $SQL.
iniciar_bd() {
  local puerto=$1 bd=$2
  shift 2
  dotnet build -v q stubs/SqlServer/SqlServer.csproj || return 1
  dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll --port "$puerto" --db "$bd" --schema 001_BD/sql/Schema.sql --schema 001_BD/sql/SchemaExtra.sql --schema 001_BD/sql/Functions.sql "$@" --seed 001_BD/sql/Seed.sql &
  SQL=$!
  until (: > /dev/tcp/127.0.0.1/$puerto) 2>/dev/null; do kill -0 $SQL || return 1; sleep 1; done
}
