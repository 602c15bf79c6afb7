#!/usr/bin/env bash
# Installs what the program and its tests need (Mono, libgdiplus, Xvfb, MariaDB), starts MariaDB
# with lower_case_table_names=1, creates the database and its user from PriraLix/App.config
# and loads db/schema.sql fresh.
set -euo pipefail
cd "$(dirname "$0")/.."

need=()
command -v mono >/dev/null || need+=(mono-devel)
[ -e /usr/lib/libgdiplus.so ] || [ -e /usr/lib/libgdiplus.so.0 ] || ls /usr/lib/*/libgdiplus.so* >/dev/null 2>&1 || need+=(libgdiplus)
command -v xvfb-run >/dev/null && command -v xauth >/dev/null || need+=(xvfb xauth)
command -v mariadbd >/dev/null || need+=(mariadb-server)
if [ ${#need[@]} -gt 0 ]; then
  apt-get update -q
  DEBIAN_FRONTEND=noninteractive apt-get install -y -q "${need[@]}"
fi

cnf=/etc/mysql/mariadb.conf.d/99-priralix.cnf
if [ ! -f "$cnf" ]; then
  printf '[mysqld]\nlower_case_table_names=1\n' > "$cnf"
  service mariadb stop >/dev/null 2>&1 || true
fi
mariadb-admin ping >/dev/null 2>&1 || service mariadb start

setting() { sed -n "s/.*key=\"$1\" value=\"\([^\"]*\)\".*/\1/p" PriraLix/App.config; }
db=$(setting database); user=$(setting user); pass=$(setting password)
mariadb -e "CREATE DATABASE IF NOT EXISTS \`$db\`;
  CREATE USER IF NOT EXISTS '$user'@'localhost' IDENTIFIED BY '$pass';
  GRANT ALL ON \`$db\`.* TO '$user'@'localhost';"
mariadb "$db" < db/schema.sql
