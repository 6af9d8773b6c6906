#!/usr/bin/env bash
# Starts Galnelin.Bodega on this display against the local PostgreSQL: builds it, creates and loads
# the database when it is missing (db/load.sh; PG* variables as usual), then runs it under Mono.
set -euo pipefail
cd "$(dirname "$0")"
db/load.sh
dotnet build src/Galnelin.Bodega.csproj -nologo -v q
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono Galnelin.Bodega.exe
