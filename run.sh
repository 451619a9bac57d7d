#!/usr/bin/env bash
# Opens one screen of the lay-by module in the example host, under Mono:
#   ./run.sh quote | settlement <LayById> <CustomerNumber> | cancel <LayById> <reason> | reports
# Starts the lay-by service replacement on 127.0.0.1:5080 first, unless
# it is running (it keeps running; stop it with: pkill -f LayByService.dll).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/LayByHost/LayByHost.csproj -nologo -v q >/dev/null
dotnet build stubs/LayByService/LayByService.csproj -nologo -v q >/dev/null
out=example/LayByHost/bin/Debug/net48
[ -f "$out/hostdata.json" ] || cp stubs/Melvinix/hostdata.json "$out/hostdata.json"
if ! (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null; then
  svc=stubs/LayByService
  nohup dotnet "$svc/bin/Debug/net10.0/LayByService.dll" --seed "$svc/seed.json" --urls http://127.0.0.1:5080 >/tmp/layby-service.log 2>&1 &
  for _ in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/5080) 2>/dev/null && break; sleep 0.1; done
fi
exec mono "$out/LayByHost.exe" "$@"
