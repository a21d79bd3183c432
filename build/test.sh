#!/usr/bin/env bash
# Builds everything and runs the tests; the last line is "N passed, N failed".
set -uo pipefail
source "$(dirname "$0")/env.sh"
start_postgres
build_all || { echo "0 passed, 1 failed"; exit 1; }
start_display
# Mono's file dialogs open on the desktop folder, and stop on a warning box where a new machine has none
mkdir -p "$HOME/Desktop"
trap 'kill ${DISPLAY_PIDS:-} 2>/dev/null || true' EXIT
export ZALVANEX_DB=zalvanex_test
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
timeout 1800 mono "$runner" "$OUT/bin/zalvaNex.Tests/Debug/net48/zalvaNex.Tests.dll" -noappdomain -parallel none | tee "$OUT/test.log"
# the servers the tests started (vendor stand-in, web pages, mail) outlive the runner under Mono
pkill -f "$OUT/bin/(webhost|smtp|ftp)/" || true
line=$(grep -E "Total: [0-9]+" "$OUT/test.log" | tail -1)
if [ -n "$line" ]; then
    total=$(echo "$line" | sed -E 's/.*Total: ([0-9]+).*/\1/'); failed=$(echo "$line" | sed -E 's/.*Failed: ([0-9]+).*/\1/')
    errors=$(echo "$line" | sed -E 's/.*Errors: ([0-9]+).*/\1/')
else
    total=1; failed=1; errors=0   # the runner did not finish
fi
echo "$((total - failed)) passed, $((failed + errors)) failed"
[ "$failed" = 0 ] && [ "$errors" = 0 ] && [ "$total" -gt 0 ]
