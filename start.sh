#!/bin/bash
# Builds and starts the doctor's workstation with the stand-ins it needs on 127.0.0.1 (HisServer on port 18080).
set -e
cd "$(dirname "$0")"
dotnet build src/Start/Start.csproj -nologo -v q
dotnet build stubs/HisServer/HisServer.csproj -nologo -v q
cd src/Start/bin/Debug/net48
mono ../../../../../stubs/HisServer/bin/Debug/net48/HisServer.exe 18080 his.db &
server=$!
trap 'kill $server' EXIT
sleep 2
MONO_IOMAP=all mono Start.exe
