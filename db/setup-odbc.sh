#!/usr/bin/env bash
# The JPM import (009 JPM) reads JPM's DBISAM database through the ODBC data source `mioimport1`; DBISAM's ODBC
# driver cannot be had here, so the data source points at a MariaDB database `jpm` (user `sige`, password `sige`)
# through Debian's unixodbc and odbc-mariadb (MariaDB Connector/ODBC), in sql_mode MSSQL so that the import's
# [bracketed] column names read as DBISAM reads them. Needs the MariaDB of db/setup.sh; the tests create the tables.
set -euo pipefail
DB=${JPM_DB:-jpm}
mariadb -uroot <<SQL
CREATE DATABASE IF NOT EXISTS \`$DB\` CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'sige'@'localhost' IDENTIFIED BY 'sige';
CREATE USER IF NOT EXISTS 'sige'@'127.0.0.1' IDENTIFIED BY 'sige';
GRANT ALL ON \`$DB\`.* TO 'sige'@'localhost';
GRANT ALL ON \`$DB\`.* TO 'sige'@'127.0.0.1';
SQL
drv=$(sed -n 's/^\[\(MariaDB.*\)\]$/\1/p' /etc/odbcinst.ini | head -1)
ini=${ODBCINI:-/etc/odbc.ini}
[ -f "$ini" ] && sed -i '/^\[mioimport1\]$/,/^$/d' "$ini"
cat >> "$ini" <<INI
[mioimport1]
Driver=$drv
Server=127.0.0.1
Port=3306
Database=$DB
User=sige
Password=sige
InitStmt=SET sql_mode='MSSQL'

INI
echo "odbc data source mioimport1 -> mariadb database $DB ready"
