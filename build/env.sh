# Shared by the test and start commands: PostgreSQL on 127.0.0.1, the program's database, the build.
export MONO_IOMAP=all
export PGPASSWORD=zalvanex
ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
OUT="$ROOT/out"

start_postgres() {
    if ! pg_isready -q -h 127.0.0.1; then
        if command -v pg_ctlcluster >/dev/null; then
            ver=$(ls /usr/lib/postgresql | sort -n | tail -1)
            pg_lsclusters -h | grep -q . || pg_createcluster "$ver" main >/dev/null
            pg_ctlcluster "$ver" main start || service postgresql start
        else
            service postgresql start
        fi
        for i in $(seq 30); do pg_isready -q -h 127.0.0.1 && break; sleep 1; done
    fi
    su postgres -c "psql -tAc \"select 1 from pg_roles where rolname='zalvanex'\"" | grep -q 1 ||
        su postgres -c "psql -qc \"create role zalvanex login superuser password 'zalvanex'\""
}

# create_database NAME: a fresh database with the schema of db/*.sql, when it does not exist yet.
create_database() {
    if ! psql -h 127.0.0.1 -U zalvanex -d postgres -tAc "select 1 from pg_database where datname='$1'" | grep -q 1; then
        psql -h 127.0.0.1 -U zalvanex -d postgres -qc "create database $1"
        for f in "$ROOT"/db/*.sql; do psql -h 127.0.0.1 -U zalvanex -d "$1" -q -v ON_ERROR_STOP=1 -f "$f" >/dev/null; done
    fi
}

build_all() {
    dotnet build "$ROOT/zalvaNex.sln" -v q -nologo -p:BuildRoot="$OUT" "$@" | grep -E "error|Build succeeded|Warn.*[1-9]" | grep -v "warning" || true
    test -f "$OUT/bin/zalvaNex/Debug/net48/zalvaNex.exe"
}

start_display() {
    if [ -z "${DISPLAY:-}" ]; then
        local n
        for n in $(seq 93 130); do [ -e /tmp/.X$n-lock ] || break; done
        export DISPLAY=:$n
        Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 &
        DISPLAY_PIDS="$!"
        sleep 1
        # forms get their Activated event from a window manager
        matchbox-window-manager -use_titlebar no >/dev/null 2>&1 &
        DISPLAY_PIDS="$DISPLAY_PIDS $!"
    fi
}
