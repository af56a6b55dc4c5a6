#!/bin/bash
# Builds every program and runs the tests under Mono, one test class per process: the tests drive
# QuickShop's static state (its connection, settings and timers), so no class sees another's.
# Prints "N passed, N failed"; exits non-zero when the build or a test fails.
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build QuickShop.sln || exit 1
RUNNER="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
PASSED=0; FAILED=0; SKIPPED=0
for FILE in tests/QuickShop.Tests/*Tests.cs; do
	CLASS=QuickShop.Tests.$(basename "$FILE" .cs)
	LOG=$(timeout 1200 xvfb-run -a mono "$RUNNER" bin/QuickShop.Tests.dll -parallel none -noshadow -class "$CLASS" 2>&1)
	SUMMARY=$(grep -E "Total: [0-9]+" <<<"$LOG" | tail -1)
	if [ -z "$SUMMARY" ]; then
		echo "$LOG" | tail -20; echo "$CLASS: no result"; FAILED=$((FAILED + 1)); continue
	fi
	grep -A4 "\[FAIL\]" <<<"$LOG"
	TOTAL=$(sed -E 's/.*Total: ([0-9]+).*/\1/' <<<"$SUMMARY"); FAIL=$(sed -E 's/.*Failed: ([0-9]+).*/\1/' <<<"$SUMMARY")
	ERRORS=$(sed -E 's/.*Errors: ([0-9]+).*/\1/' <<<"$SUMMARY"); SKIP=$(sed -E 's/.*Skipped: ([0-9]+).*/\1/' <<<"$SUMMARY")
	echo "$CLASS: $((TOTAL - FAIL - ERRORS - SKIP)) passed, $((FAIL + ERRORS)) failed"
	PASSED=$((PASSED + TOTAL - FAIL - ERRORS - SKIP)); FAILED=$((FAILED + FAIL + ERRORS)); SKIPPED=$((SKIPPED + SKIP))
done
echo "$PASSED passed, $FAILED failed, $SKIPPED skipped"
[ "$FAILED" = 0 ]
