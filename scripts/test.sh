#!/usr/bin/env bash
# Builds everything, starts the program with its stand-ins (scripts/start.sh), runs the tests
# against it, stops it, and prints the closing line "N passed, N failed".
set -uo pipefail
ROOT=$(cd "$(dirname "$0")/.." && pwd)
RESULTS=${RUN_DIR:-$ROOT/run}/test-results
dotnet build "$ROOT/tests/dalteTra.Tests/dalteTra.Tests.csproj" -nologo -v q || exit 1
bash "$ROOT/scripts/start.sh" || { bash "$ROOT/scripts/start.sh" stop; exit 1; }
rm -rf "$RESULTS"
dotnet test "$ROOT/tests/dalteTra.Tests/dalteTra.Tests.csproj" --no-build --logger "trx;LogFileName=results.trx" --results-directory "$RESULTS"
rc=$?
bash "$ROOT/scripts/start.sh" stop
python3 - "$RESULTS/results.trx" <<'PY'
import re, sys
try:
    counters = re.search(r'<Counters [^>]*>', open(sys.argv[1]).read()).group(0)
except (OSError, AttributeError):
    sys.exit(0)
get = lambda name: int(re.search(name + r'="(\d+)"', counters).group(1))
print("%d passed, %d failed" % (get("passed"), get("failed")))
PY
exit $rc
