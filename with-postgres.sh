#!/usr/bin/env bash
# Runs the given command beside a throwaway PostgreSQL server (Debian's postgresql package)
# that listens only on a unix socket in a fresh temporary directory and holds src/schema.sql.
# BELVENIA_DB is exported as the Npgsql connection string for it.
set -eu
[ $# -gt 0 ] || { echo "usage: $0 COMMAND [ARG...]" >&2; exit 2; }
here=$(cd "$(dirname "$0")" && pwd)
bin=$(ls -d /usr/lib/postgresql/*/bin | sort -V | tail -n 1)
dir=$(mktemp -d)
as=()
if [ "$(id -u)" = 0 ]; then
    chown postgres "$dir"
    as=(runuser -u postgres --)
fi
"${as[@]}" "$bin/initdb" -D "$dir/data" -U postgres --auth=trust >"$dir/initdb.log"
"${as[@]}" "$bin/pg_ctl" -D "$dir/data" -l "$dir/server.log" -w \
    -o "-c listen_addresses='' -k $dir -p 5432" start >/dev/null
stop() {
    "${as[@]}" "$bin/pg_ctl" -D "$dir/data" -m fast -w stop >/dev/null || true
    rm -rf "$dir"
}
trap stop EXIT
psql -h "$dir" -p 5432 -U postgres -d postgres -q -v ON_ERROR_STOP=1 -f "$here/src/schema.sql"
export BELVENIA_DB="Host=$dir;Port=5432;Username=postgres;Database=postgres"
status=0
"$@" || status=$?
exit $status
