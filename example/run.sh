#!/usr/bin/env bash
# Starts the terms server stand-in on a free loopback port and runs the example against it.
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build example/Example.csproj -v q -nologo >/dev/null
dotnet build stubs/TermsServer/TermsServer.csproj -v q -nologo >/dev/null
port=$(python3 -c 'import socket; s=socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet stubs/TermsServer/bin/Debug/net10.0/TermsServer.dll "$port" &
server=$!
trap 'kill $server 2>/dev/null' EXIT
for _ in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
data=$(mktemp -d)
TERMS_ENDPOINT="http://127.0.0.1:$port" ANDROID_DATA_DIR="$data" ANDROID_LOCALE="${ANDROID_LOCALE:-en-GB}" \
	dotnet example/bin/Debug/net10.0/Example.dll
rm -rf "$data"
