#!/bin/bash
# Builds and starts the doctor's workstation with the stand-ins it needs on 127.0.0.1: HisServer (port 18080),
# VendorServer (18090) and the outpatient FTP server (Debian's pyftpdlib, 2121, folder ftp/ beside the start).
set -e
cd "$(dirname "$0")"
dotnet build src/Start/Start.csproj -nologo -v q
dotnet build stubs/HisServer/HisServer.csproj -nologo -v q
dotnet build stubs/VendorServer/VendorServer.csproj -nologo -v q
cd src/Start/bin/Debug/net48
mono ../../../../../stubs/HisServer/bin/Debug/net48/HisServer.exe 18080 his.db &
server=$!
mono ../../../../../stubs/VendorServer/bin/Debug/net48/VendorServer.exe 18090 &
vendor=$!
mkdir -p ftp
/usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 2121 -w -u his -P his2026 -d ftp > ftp.log 2>&1 &
ftp=$!
trap 'kill $server $vendor $ftp' EXIT
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/18080) 2>/dev/null && break; sleep 0.2; done
MONO_IOMAP=all mono Start.exe
