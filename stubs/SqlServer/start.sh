#!/bin/bash
# Stands in for SQL Server: installs what is missing (MariaDB, FreeTDS ODBC, unixODBC), registers
# FreeTDS under the ODBC driver name "SQL Server", starts MariaDB and the TDS stand-in on 127.0.0.1
# (1433, SQL Browser on UDP 1434) in the background and waits until both answer. Safe to run twice.
# Login: sa / $SQLSERVER_SA_PASSWORD (default StandIn.1).
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
DATADIR=/var/lib/mysql-sqlserver
SOCK=/run/mysqld/mysqld-sqlserver.sock
MPORT=3307
SA_PASSWORD=${SQLSERVER_SA_PASSWORD:-StandIn.1}
ART=/tmp/sqlserver-standin
LOG=/tmp/sqlserver-standin.log

need=""
command -v mariadbd >/dev/null 2>&1 || need="$need mariadb-server"
dpkg -s tdsodbc >/dev/null 2>&1 || need="$need tdsodbc"
command -v odbcinst >/dev/null 2>&1 || need="$need unixodbc"
command -v mono >/dev/null 2>&1 || need="$need mono-complete"
if [ -n "$need" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $need
fi

# The code's "Driver={SQL Server}" opens FreeTDS. FreeTDS reads no freetds.conf for a "Server=" string:
# Server=host\INSTANCE asks the SQL Browser (UDP 1434) for the port; a plain Server=host takes the port
# from TDSPORT (export TDSPORT=1433). The TDS version is negotiated (7.4, answered by the stand-in).
if ! odbcinst -q -d -n "SQL Server" >/dev/null 2>&1; then
    DRIVER=$(dpkg -L tdsodbc | grep '/libtdsodbc\.so$' | head -1)
    printf '[SQL Server]\nDescription=FreeTDS\nDriver=%s\n' "$DRIVER" > /tmp/sqlserver-odbcinst.ini
    odbcinst -i -d -f /tmp/sqlserver-odbcinst.ini >/dev/null
fi

# MariaDB: its own data folder and port, table names as given.
mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
if ! mariadb-admin --socket=$SOCK ping >/dev/null 2>&1; then
    if [ ! -d $DATADIR/mysql ]; then
        mariadb-install-db --user=mysql --datadir=$DATADIR --auth-root-authentication-method=socket --skip-test-db >/dev/null
    fi
    setsid nohup mariadbd --user=mysql --datadir=$DATADIR --port=$MPORT --bind-address=127.0.0.1 --socket=$SOCK \
        --pid-file=/run/mysqld/mysqld-sqlserver.pid --log-error=/tmp/sqlserver-mariadb.err \
        --character-set-server=utf8mb4 --collation-server=utf8mb4_general_ci >/dev/null 2>&1 < /dev/null &
    for i in $(seq 1 60); do mariadb-admin --socket=$SOCK ping >/dev/null 2>&1 && break; sleep 0.5; done
fi
mariadb --socket=$SOCK -uroot <<SQL
CREATE USER IF NOT EXISTS 'sa'@'127.0.0.1' IDENTIFIED BY '$SA_PASSWORD';
CREATE USER IF NOT EXISTS 'sa'@'localhost' IDENTIFIED BY '$SA_PASSWORD';
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'127.0.0.1' WITH GRANT OPTION;
GRANT ALL PRIVILEGES ON *.* TO 'sa'@'localhost' WITH GRANT OPTION;
CREATE DATABASE IF NOT EXISTS master;
CREATE DATABASE IF NOT EXISTS sqlserver_standin;
CREATE TABLE IF NOT EXISTS sqlserver_standin.schemas (id INT AUTO_INCREMENT PRIMARY KEY, db VARCHAR(64) NOT NULL, name VARCHAR(128) NOT NULL, UNIQUE KEY (db, name));
CREATE TABLE IF NOT EXISTS sqlserver_standin.index_options (db VARCHAR(64) NOT NULL, tbl VARCHAR(64) NOT NULL, idx VARCHAR(64) NOT NULL, ignore_dup_key TINYINT NOT NULL, PRIMARY KEY (db, tbl, idx));
SQL

# The stand-in itself.
if ! (exec 3<>/dev/tcp/127.0.0.1/1433) 2>/dev/null; then
    EXE=$ART/bin/SqlServer/release/SqlServer.exe
    if [ ! -f $EXE ] || [ -n "$(find "$HERE/src" "$HERE/SqlServer.csproj" -newer $EXE 2>/dev/null)" ]; then
        dotnet build "$HERE/SqlServer.csproj" -c Release --artifacts-path $ART >/tmp/sqlserver-standin-build.log 2>&1 || { tail -20 /tmp/sqlserver-standin-build.log; exit 1; }
    fi
    setsid nohup mono $EXE --port 1433 --mariadb "Server=127.0.0.1;Port=$MPORT" --verbose "${SQLSERVER_VERBOSE:-0}" >$LOG 2>&1 < /dev/null &
    echo $! > /tmp/sqlserver-standin.pid
fi
for i in $(seq 1 60); do
    if echo "SELECT 1" | isql -b -k "Driver={SQL Server};Server=127.0.0.1,1433;Uid=sa;Pwd=$SA_PASSWORD;" >/dev/null 2>&1; then
        echo "SQL Server stand-in answers on 127.0.0.1:1433 (MariaDB on 127.0.0.1:$MPORT)"
        exit 0
    fi
    sleep 0.5
done
echo "SQL Server stand-in did not answer; see $LOG" >&2
exit 1
