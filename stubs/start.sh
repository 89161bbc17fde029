#!/usr/bin/env bash
# Starts the replacement service (stubs/Service) with its data in STORAGE/service, then the phone
# shell on STORAGE with the settings that point NetCheck at the service. The service's HTTPS
# certificate is trusted by the shell process only (SSL_CERT_FILE). Build first:
# dotnet build NetCheck.sln
# Usage: bash stubs/start.sh STORAGE [more shell options]
set -euo pipefail
root="$(cd "$(dirname "$0")/.." && pwd)"
storage="$(mkdir -p "$1" && cd "$1" && pwd)"; shift
data="$storage/service"
mkdir -p "$data"; rm -f "$data/shell-settings.txt"
dotnet "$root/stubs/Service/bin/Debug/net10.0/PhoneService.dll" --data "$data" > "$data/service.log" 2>&1 &
service=$!
trap 'kill $service 2>/dev/null' EXIT
until [ -s "$data/shell-settings.txt" ]; do
  kill -0 $service 2>/dev/null || { cat "$data/service.log" >&2; exit 1; }
  sleep 0.2
done
seeds=()
while IFS= read -r line; do seeds+=(--set "$line"); done < "$data/shell-settings.txt"
SSL_CERT_FILE="$data/cert.pem" dotnet "$root/stubs/Shell/bin/Debug/net10.0/PhoneShell.dll" \
  --storage "$storage" "${seeds[@]}" "$@"
