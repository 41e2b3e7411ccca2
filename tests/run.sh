#!/usr/bin/env bash
# Builds H2373MT with its tests, starts a throwaway PostgreSQL cluster (run as root), and runs the
# tests under Mono and Xvfb; the last line says 'N passed, N failed'.
set -e
cd "$(dirname "$0")/.."
dotnet build tests/H2373MT.Tests.csproj -nologo -v q
pgbin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -1)
pgdir=$(mktemp -d)
chown postgres "$pgdir"
runuser -u postgres -- "$pgbin/initdb" -D "$pgdir/data" -A trust -U postgres >/dev/null
runuser -u postgres -- "$pgbin/pg_ctl" -D "$pgdir/data" -l "$pgdir/log" -o "-p 55432 -k $pgdir -c listen_addresses=localhost" -w start >/dev/null
trap 'runuser -u postgres -- "$pgbin/pg_ctl" -D "$pgdir/data" -m fast stop >/dev/null; rm -rf "$pgdir"' EXIT
export H2373MT_TEST_DB="Host=localhost;Port=55432;Username=postgres;Database=postgres"
cd tests/bin/Debug/net48
set +e
xvfb-run -a mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" H2373MT.Tests.dll | tee "$pgdir/out"
rc=${PIPESTATUS[0]}
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$pgdir/out" |
	{ read -r t e f s && echo "$((t - e - f - s)) passed, $((e + f)) failed"; } || echo "0 passed, 1 failed"
exit "$rc"
