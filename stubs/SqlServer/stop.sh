#!/bin/bash
# Stands in for SQL Server: stops the TDS stand-in and its MariaDB started by start.sh.
[ -f /tmp/sqlserver-standin.pid ] && kill "$(cat /tmp/sqlserver-standin.pid)" 2>/dev/null && rm -f /tmp/sqlserver-standin.pid
mariadb-admin --socket=/run/mysqld/mysqld-sqlserver.sock -uroot shutdown 2>/dev/null
exit 0
