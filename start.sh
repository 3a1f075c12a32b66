#!/usr/bin/env bash
# Starts the program: PostgreSQL and the SQL Server stand-in (stubs/), then the program under Mono.
set -eo pipefail
cd "$(dirname "$0")"
source stubs/start.sh
dotnet build DordeNor/DordeNor.csproj -nologo -v q 2>&1 | grep -E "error|Elapsed" || true
exec mono DordeNor/bin/Debug/net48/DordeNor.exe
