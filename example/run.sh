#!/usr/bin/env bash
# Starts the program: builds it, starts the SMS gateway stand-in (port and delivery delay in seconds
# from GATEWAY_PORT and GATEWAY_DELAY), runs the example host, and stops the gateway when it closes.
set -e
cd "$(dirname "$0")/.."
dotnet build FENRERIO.sln -nologo -v q
log=$(mktemp)
mono stubs/Gateway/bin/Debug/net48/SMSGatewayStub.exe "${GATEWAY_PORT:-8025}" "${GATEWAY_DELAY:-20}" > "$log" 2>&1 &
gateway=$!
trap 'kill $gateway 2>/dev/null; rm -f "$log"' EXIT
until grep -q listening "$log"; do kill -0 $gateway || { cat "$log"; exit 1; }; sleep 0.2; done
cat "$log"
mono example/bin/Debug/net48/Host.exe
