#!/usr/bin/env bash
# Starts MariaDB when it is not running, creates the spider and web databases and the user that
# App.config names, and loads sql/schema_*.sql into each database once.
set -euo pipefail
cd "$(dirname "$0")"

if ! mysqladmin ping --silent >/dev/null 2>&1; then
  service mariadb start >/dev/null 2>&1 || (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 1 30); do mysqladmin ping --silent >/dev/null 2>&1 && break; sleep 1; done
fi

mysql -uroot <<'SQL'
create database if not exists telravia_spider default charset utf8mb4;
create database if not exists telravia_web default charset utf8mb4;
create user if not exists 'telravia'@'localhost' identified by 'telravia';
create user if not exists 'telravia'@'127.0.0.1' identified by 'telravia';
grant all on telravia_spider.* to 'telravia'@'localhost', 'telravia'@'127.0.0.1';
grant all on telravia_web.* to 'telravia'@'localhost', 'telravia'@'127.0.0.1';
SQL

for db in spider web; do
  if [ -z "$(mysql -uroot -N -e 'show tables' "telravia_$db")" ]; then
    mysql -uroot "telravia_$db" < "sql/schema_$db.sql"
  fi
done
