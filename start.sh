#!/usr/bin/env bash
# Starts the launcher here: builds it, gives Mono's registry the machine id that the licence
# fingerprint reads, opens an Xvfb display when none is set, starts the licence server stand-in
# and points the launcher's server URLs at it through the HTTP proxy setting.
# LATEST_VERSION sets the version id the stand-in announces (9, the launcher's own, by default).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/App.csproj -nologo -v q
dotnet build stubs/LicenseServer/LicenseServer.csproj -nologo -v q
machine=/etc/mono/registry/LocalMachine/software/microsoft/cryptography
if [ ! -f "$machine/values.xml" ]; then
  mkdir -p "$machine"
  printf '<values>\n<value name="MachineGuid" type="string">%s</value>\n</values>\n' "$(cat /etc/machine-id)" > "$machine/values.xml"
fi
pids=()
trap 'kill "${pids[@]}" 2>/dev/null || true' EXIT
if [ -z "${DISPLAY:-}" ]; then
  Xvfb :99 -screen 0 1280x900x24 &
  pids+=($!)
  export DISPLAY=:99
  sleep 1
fi
mono stubs/LicenseServer/bin/Debug/net48/LicenseServer.exe "${LATEST_VERSION:-9}" 8977 &
pids+=($!)
sleep 1
http_proxy=http://127.0.0.1:8977 mono src/bin/Debug/net48/App.exe
