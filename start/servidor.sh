#!/bin/bash
# Starts the SQL Server stand-in on 127.0.0.1,14330 (data in $BD, made from 001_BD's schema and seed
# when new) and the server console (start/Servidor).
cd "$(dirname "$0")/.." || exit 1
. start/bd.sh
dotnet build -v q start/Servidor/Servidor.csproj || exit 1
iniciar_bd 14330 "${BD:-/tmp/carehome.db}" || exit 1
X="xvfb-run -a"; [ -n "$DISPLAY" ] && X=   # with no display, a virtual one
cd start/Servidor/bin/Debug/net48 && LANG=es_ES.UTF-8 MONO_IOMAP=all $X mono Servidor.exe
# the stand-in stays up while the server restarts itself (new database or licence); Ctrl+C stops it
trap 'kill $SQL' INT TERM; wait $SQL
