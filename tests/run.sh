#!/bin/sh
# Builds and runs every test. The NTP check reads the time from chrony, served on 127.0.0.1.
set -e
cd "$(dirname "$0")/.."
if command -v chronyd >/dev/null && ! pgrep -x chronyd >/dev/null; then
	conf=$(mktemp)
	printf 'local stratum 8\nallow 127.0.0.1\nbindaddress 127.0.0.1\nport 123\ncmdport 0\n' > "$conf"
	chronyd -x -f "$conf"
fi
dotnet test tests/Game.Tests.csproj "$@"
