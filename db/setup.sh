#!/bin/bash
# Run as root: installs and starts Firebird 3, recreates the CWNPFB database from schema.sql and
# writes the Mono registry value Server=localhost that the add-in reads.
set -e
DIR=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
PW=DB_PASSWORD_PLACEHOLDER
DB=/var/lib/firebird/3.0/data/cwnpfb.fdb
REG=/etc/mono/registry/LocalMachine/software/wow6432node/currentware/cwconsole

if ! dpkg-query -W -f='${Status}' firebird3.0-server 2>/dev/null | grep -q 'install ok installed'; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq firebird3.0-server >/dev/null
fi

/etc/init.d/firebird3.0 stop >/dev/null
echo "create or alter user SYSDBA password '$PW';" | isql-fb -q -bail -user SYSDBA /var/lib/firebird/3.0/system/security3.fdb
grep -q '^CWNPFB *=' /etc/firebird/3.0/databases.conf || echo "CWNPFB = $DB" >> /etc/firebird/3.0/databases.conf
rm -f "$DB"
chown -R firebird:firebird /var/lib/firebird/3.0
/etc/init.d/firebird3.0 start >/dev/null
for i in $(seq 100); do (exec 3<>/dev/tcp/127.0.0.1/3050) 2>/dev/null && break; sleep 0.1; done

echo "create database 'localhost:CWNPFB' user 'SYSDBA' password '$PW';" | isql-fb -q -bail
isql-fb -q -bail -user SYSDBA -password "$PW" -i "$DIR/schema.sql" localhost:CWNPFB

mkdir -p "$REG"
echo '<values><value name="Server" type="string">localhost</value></values>' > "$REG/values.xml"
