#!/usr/bin/env bash
# Starts a private MariaDB on 127.0.0.1 unless one already answers, and loads db/*.sql from the seed when it
# started it, or always with --reload.
set -euo pipefail
REPO="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
PORT="${SCHOOL_DB_PORT:-3306}"
DATA="$REPO/run/mariadb"
SOCK="$DATA/mariadb.sock"
ping_db() { mariadb-admin --no-defaults -h127.0.0.1 -P"$PORT" --protocol=tcp --skip-ssl --connect-timeout=2 ping >/dev/null 2>&1; }

RELOAD="${1:-}"
if ! ping_db; then
    RELOAD=--reload
    if [ ! -d "$DATA/mysql" ]; then
        mkdir -p "$DATA"
        mariadb-install-db --no-defaults --user=root --datadir="$DATA" --skip-test-db >"$DATA/install.log" 2>&1
    fi
    setsid mariadbd --no-defaults --user=root --datadir="$DATA" --socket="$SOCK" --pid-file="$DATA/mariadb.pid" \
        --bind-address=127.0.0.1 --port="$PORT" --skip-name-resolve --log-error="$DATA/error.log" \
        </dev/null >/dev/null 2>&1 &
    for _ in $(seq 60); do ping_db && break; sleep 1; done
    ping_db || { echo "MariaDB did not start; see $DATA/error.log" >&2; exit 1; }
fi

[ "$RELOAD" = --reload ] || exit 0

# Root over our own socket, else over the client's default socket (a server started elsewhere).
ROOT=(mariadb --no-defaults -uroot)
[ -S "$SOCK" ] && ROOT+=(-S "$SOCK")
"${ROOT[@]}" <<SQL
DROP DATABASE IF EXISTS School; DROP DATABASE IF EXISTS Edu; DROP DATABASE IF EXISTS App; DROP DATABASE IF EXISTS Sec;
CREATE DATABASE School CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE Edu CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE App CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE DATABASE Sec CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'school'@'127.0.0.1' IDENTIFIED BY 'school';
ALTER USER 'school'@'127.0.0.1' IDENTIFIED BY 'school';
GRANT ALL PRIVILEGES ON School.* TO 'school'@'127.0.0.1';
GRANT ALL PRIVILEGES ON Edu.* TO 'school'@'127.0.0.1';
GRANT ALL PRIVILEGES ON App.* TO 'school'@'127.0.0.1';
GRANT ALL PRIVILEGES ON Sec.* TO 'school'@'127.0.0.1';
SQL
for f in "$REPO"/db/*.sql; do
    [ -e "$f" ] || continue
    "${ROOT[@]}" School <"$f" || { echo "Loading $f failed" >&2; exit 1; }
done
