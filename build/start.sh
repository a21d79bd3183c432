#!/usr/bin/env bash
# Starts a program with what it needs on this machine: PostgreSQL and its database, the stand-in
# servers (the maker's servers on 127.0.0.1:8091, mail on 2525, FTP on 2121).
#   bash build/start.sh            the main program, zalvaNex.exe
#   bash build/start.sh upgrader   the updater, zalvaNexUpgrader.exe (files offered in stubs/vendor/update/)
#   bash build/start.sh web        the VelveVia web pages on http://127.0.0.1:8092/
set -euo pipefail
source "$(dirname "$0")/env.sh"
start_postgres
create_database zalvanex
build_all
bin="$OUT/bin"
serve() { # port command...: starts a server unless the port is taken
    local port=$1; shift
    (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null || { "$@" > "$OUT/server-$port.log" 2>&1 & }
}
serve 8091 mono "$bin/webhost/Debug/net48/webhost.exe" "$ROOT/stubs/vendor" 8091
serve 2525 mono "$bin/smtp/Debug/net48/smtp.exe" "$OUT/mail" 2525
serve 2121 mono "$bin/ftp/Debug/net48/ftp.exe" "$OUT/ftp" 2121
# the main program starts the updater from its own folder
cp -r "$bin/AutoUpdate/Debug/net48/." "$bin/zalvaNex/Debug/net48/"
case "${1:-}" in
    upgrader)
        cd "$bin/zalvaNex/Debug/net48" && exec mono zalvaNexUpgrader.exe SHOW ;;
    web)
        echo "VelveVia pages on http://127.0.0.1:8092/ (mail goes to $OUT/mail)"
        exec mono "$bin/webhost/Debug/net48/webhost.exe" "$ROOT/028_zalvaNexVelveVia/src" 8092 ;;
    *)
        cd "$bin/zalvaNex/Debug/net48" && exec mono zalvaNex.exe "$@" ;;
esac
