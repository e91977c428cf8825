#!/usr/bin/env bash
# Builds every project of the solution and runs all the tests under Mono, with the SQL Server stand-in (stubs/SqlServer)
# started on its own port and an empty store (the tests' App.config points at it).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
# Windows always has the user's Desktop folder: Mono's file dialogs open in it once picked or when the folder they
# remember is gone, and refuse to save or open while it is missing: provide it.
mkdir -p "$HOME/Desktop"
dotnet build DrasaZa.sln -nologo -v q -clp:ErrorsOnly
# The tests run in their output folder: there too C: is c: (Windows' drive letters have no case; see run.sh).
mkdir -p "tests/DrasaZa.Tests/bin/Debug/c:"
[ -e "tests/DrasaZa.Tests/bin/Debug/C:" ] || ln -s "c:" "tests/DrasaZa.Tests/bin/Debug/C:"

PORT=14333
DB=$(mktemp -d)/test.db
dotnet stubs/SqlServer/bin/Debug/SqlServer.dll "$PORT" "$DB" > /tmp/sqlserver-standin-test.log 2>&1 &
STANDIN=$!
trap 'kill $STANDIN 2>/dev/null || true' EXIT
for i in $(seq 1 50); do grep -q listening /tmp/sqlserver-standin-test.log && break; sleep 0.2; done

RUNNER=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
# libgdiplus under Mono corrupts its heap ("double free or corruption") when the GC's finalizer thread frees drawing
# objects while a screen draws: a large nursery leaves the collections to the end of each screen test (Tela.Dispose).
export MONO_GC_PARAMS=nursery-size=512m
status=0
xvfb-run -a mono "$RUNNER" tests/DrasaZa.Tests/bin/Debug/DrasaZa.Tests.dll -xml /tmp/test-results.xml || status=$?
python3 - <<'PY'
import xml.etree.ElementTree as ET
a = ET.parse('/tmp/test-results.xml').getroot().find('assembly')
print(f"Tests: {int(a.get('passed'))} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $status
