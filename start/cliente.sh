#!/bin/bash
# Starts the desktop client (start/Cliente) once start/servidor.sh is up; from its own folder, where
# it looks for its Modulo_*.dll (MONO_IOMAP: the code's paths are Windows paths), in Spanish (LANG).
cd "$(dirname "$0")/.." && dotnet build -v q start/Cliente/Cliente.csproj || exit 1
X="xvfb-run -a"; [ -n "$DISPLAY" ] && X=   # with no display, a virtual one
cd start/Cliente/bin/Debug/net48 && LANG=es_ES.UTF-8 MONO_IOMAP=all $X mono Cliente.exe
