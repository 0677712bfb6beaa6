#!/bin/bash
# Starts MariaDB if it is not running, creates the app's database user (finadmin / finadmin, all
# privileges on fin% databases) and the three databases with their tables.
#   bash db/setup.sh [--reset] [--seed] [CENTRAL LOCAL BRANCH]
#   bash db/setup.sh --test
# Databases default to fin_central, fin_local and fin_branch1. A database that already exists is
# left as it is, unless --reset, which drops and makes it again. --seed loads seed.sql into a
# central database made by this run. --test makes the tests' databases anew: fin_test_central,
# fin_test_local and fin_test_branch (tests/FinAdmin.Tests/App.config names them).
set -e
cd "$(dirname "$0")"

RESET=0
SEED=0
NAMES=()
for arg in "$@"; do
    case "$arg" in
        --reset) RESET=1 ;;
        --seed) SEED=1 ;;
        --test) RESET=1; NAMES=(fin_test_central fin_test_local fin_test_branch) ;;
        *) NAMES+=("$arg") ;;
    esac
done
CENTRAL=${NAMES[0]:-fin_central}
LOCAL=${NAMES[1]:-fin_local}
BRANCH=${NAMES[2]:-fin_branch1}

if ! mysqladmin ping --silent >/dev/null 2>&1; then
    service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
    for i in $(seq 1 60); do
        mysqladmin ping --silent >/dev/null 2>&1 && break
        sleep 1
    done
    mysqladmin ping --silent >/dev/null
fi

mysql <<'SQL'
CREATE USER IF NOT EXISTS 'finadmin'@'localhost' IDENTIFIED BY 'finadmin';
CREATE USER IF NOT EXISTS 'finadmin'@'127.0.0.1' IDENTIFIED BY 'finadmin';
GRANT ALL PRIVILEGES ON `fin%`.* TO 'finadmin'@'localhost';
GRANT ALL PRIVILEGES ON `fin%`.* TO 'finadmin'@'127.0.0.1';
SQL

# make_db NAME FILE [SEEDFILE]: creates NAME from FILE when it doesn't exist (or --reset).
make_db() {
    if [ "$RESET" = 1 ]; then
        mysql -e "DROP DATABASE IF EXISTS \`$1\`"
    fi
    if [ -z "$(mysql -N -e "SHOW DATABASES LIKE '$1'")" ]; then
        mysql -e "CREATE DATABASE \`$1\`"
        mysql "$1" < "$2"
        if [ -n "$3" ]; then
            mysql "$1" < "$3"
        fi
    fi
}

SEEDFILE=""
if [ "$SEED" = 1 ]; then
    SEEDFILE=seed.sql
fi
make_db "$CENTRAL" schema.sql "$SEEDFILE"
make_db "$LOCAL" local.sql
make_db "$BRANCH" branch.sql
