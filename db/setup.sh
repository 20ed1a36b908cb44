#!/usr/bin/env bash
# Starts MariaDB on this machine (it stands in for SQL Server), creates the database and its user, and loads db/*.sql.
set -euo pipefail
cd "$(dirname "$0")"
if ! mariadb -uroot -e 'select 1' >/dev/null 2>&1; then
  (service mariadb start || service mysql start) >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 60); do mariadb -uroot -e 'select 1' >/dev/null 2>&1 && break; sleep 1; done
fi
DB=${SIGE_DB:-SIGE3}
mariadb -uroot <<SQL
DROP DATABASE IF EXISTS \`$DB\`;
CREATE DATABASE \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'sige'@'localhost' IDENTIFIED BY 'sige';
CREATE USER IF NOT EXISTS 'sige'@'127.0.0.1' IDENTIFIED BY 'sige';
GRANT ALL ON \`$DB\`.* TO 'sige'@'localhost';
GRANT ALL ON \`$DB\`.* TO 'sige'@'127.0.0.1';
SQL
for f in $(ls *.sql 2>/dev/null | sort); do mariadb -uroot "$DB" < "$f"; done
echo "database $DB ready"
