#!/usr/bin/env bash
# Installs (when missing) and starts the MariaDB server that stands behind the DBConnect web-service
# stand-in (stubs/DBConnect.cs), then creates the FA schema with the tables SQLQuery reads and writes.
# Idempotent; runs as root on a Debian machine without systemd (the daemon is started directly).
# sql_mode=ORACLE takes SQLQuery's Oracle-style SQL (sysdate) as it is; lower_case_table_names=1
# lets "sfcusn" and "SFCUSN" name the same table, as on the factory database.
set -euo pipefail

if ! command -v mariadbd >/dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mariadb-server mariadb-client >/dev/null
fi

ready() { mariadb-admin --protocol=socket ping >/dev/null 2>&1; }

if ready && [ "$(mariadb -N -e 'SELECT @@lower_case_table_names')" != 1 ]; then
    mariadb-admin shutdown      # started elsewhere without our options
fi
if ! ready; then
    mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
    [ -d /var/lib/mysql/mysql ] || mariadb-install-db --user=mysql --datadir=/var/lib/mysql >/dev/null
    nohup mariadbd --user=mysql --datadir=/var/lib/mysql --bind-address=127.0.0.1 --port=3306 \
        --sql-mode=ORACLE --lower-case-table-names=1 >/tmp/mariadbd.log 2>&1 &
    for _ in $(seq 60); do ready && break; sleep 1; done
    ready || { cat /tmp/mariadbd.log; exit 1; }
fi

mariadb <<'SQL'
CREATE DATABASE IF NOT EXISTS FA;
CREATE USER IF NOT EXISTS 'fa'@'127.0.0.1' IDENTIFIED BY 'fa';
GRANT ALL ON FA.* TO 'fa'@'127.0.0.1';
USE FA;
CREATE TABLE IF NOT EXISTS SFCUSN (USN VARCHAR(64));
CREATE TABLE IF NOT EXISTS V_AUTOUCASE (USN VARCHAR(64), MODEL VARCHAR(64), CPN VARCHAR(64), COLOR VARCHAR(32));
CREATE TABLE IF NOT EXISTS SFCAUTOUCASECPN (LINE VARCHAR(32), CPN VARCHAR(64), QTY INT, UPDATEDATE DATE);
SQL
