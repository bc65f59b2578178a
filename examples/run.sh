#!/usr/bin/env bash
# Builds the example and runs it under Mono against the SQL Server stand-in, started on a fresh
# data folder and stopped afterwards.
set -euo pipefail
cd "$(dirname "$0")/.."
work=$(mktemp -d)
dotnet build examples/ZALRELIX.Example -v q -nologo > "$work/build.log" || { cat "$work/build.log"; exit 1; }
. stubs/SqlServer/serve.sh "$work/data" "$work/sqlserver.log"
trap 'kill $sql 2>/dev/null; wait 2>/dev/null' EXIT
MONO_IOMAP=all mono examples/ZALRELIX.Example/bin/Debug/net48/ZALRELIX.Example.exe
