#!/usr/bin/env bash
# Builds every project of All.slnx and runs every test project under Mono.
# Prints "N passed, N failed" last and exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Nothing a test starts may write into the machine's own emulated registry.
export MONO_REGISTRY_PATH="${TMPDIR:-/tmp}/tests-registry"
dotnet build All.slnx -nologo -v q || { echo "0 passed, 0 failed (build failed)"; exit 1; }
rm -rf tests/results
dotnet test All.slnx --no-build -nologo --logger trx --results-directory tests/results
rc=$?
python3 - <<'PY'
import glob, re
passed = failed = 0
for f in glob.glob('tests/results/*.trx'):
    m = re.search(r'<Counters [^>]*', open(f, encoding='utf-8-sig').read())
    if m:
        c = dict(re.findall(r'(\w+)="(\d+)"', m.group(0)))
        passed += int(c.get('passed', 0))
        failed += int(c.get('failed', 0)) + int(c.get('error', 0)) + int(c.get('timeout', 0)) + int(c.get('aborted', 0))
print(f'{passed} passed, {failed} failed')
PY
exit $rc
