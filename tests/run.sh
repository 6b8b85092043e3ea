#!/usr/bin/env bash
# Builds every project of All.slnx and runs every test project under Mono, one after another.
# Prints "N passed, N failed" last and exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
# Nothing a test starts may write into the machine's own emulated registry.
export MONO_REGISTRY_PATH="${TMPDIR:-/tmp}/tests-registry"
dotnet build All.slnx -nologo -v q || { echo "0 passed, 0 failed (build failed)"; exit 1; }
rm -rf tests/results
rc=0
for project in $(grep -o 'tests/[^"]*\.csproj' All.slnx); do
    name=$(basename "$project" .csproj)
    dotnet test "$project" --no-build -nologo --logger "trx;LogFileName=$name.trx" --results-directory tests/results
    status=$?
    # Mono's test host now and then crashes while it starts, before any test ran: run it once more.
    if [ $status != 0 ] && grep -q 'total="0"' "tests/results/$name.trx" 2>/dev/null; then
        echo "$name: the test host stopped before any test ran; running it again"
        dotnet test "$project" --no-build -nologo --logger "trx;LogFileName=$name.trx" --results-directory tests/results
        status=$?
    fi
    [ $status = 0 ] || rc=1
done
python3 - <<'PY'
import glob, re
passed = failed = 0
for f in glob.glob('tests/results/*.trx'):
    text = open(f, encoding='utf-8-sig').read()
    c = dict(re.findall(r'(\w+)="(\d+)"', re.search(r'<Counters [^>]*', text).group(0)))
    passed += int(c['passed'])
    failed += int(c['failed']) + int(c['error']) + int(c['timeout']) + int(c['aborted'])
    if 'outcome="Completed"' not in text and int(c['failed']) == 0:
        failed += 1  # a run that ended without a result for each test
print(f'{passed} passed, {failed} failed')
PY
exit $rc
