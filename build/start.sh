#!/usr/bin/env bash
# Starts the main program with what it needs on this machine: PostgreSQL and its database.
set -euo pipefail
source "$(dirname "$0")/env.sh"
start_postgres
create_database zalvanex
build_all
cd "$OUT/bin/zalvaNex/Debug/net48"
exec mono zalvaNex.exe "$@"
