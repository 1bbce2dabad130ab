#!/bin/bash
# Tworzy bazę EVLEVIAKatalog na lokalnym serwerze Firebird 3 i ładuje schemat db/katalog.sql.
# Ustawia znane hasło SYSDBA (masterkey); Debian wybiera przy instalacji losowe
# (/etc/firebird/3.0/SYSDBA.password).
set -e
DIR="$(cd "$(dirname "$0")" && pwd)"
DB="${KATALOG_DB:-/var/lib/firebird/3.0/data/katalog.fdb}"
PASS="${KATALOG_DB_PASSWORD:-masterkey}"
. /etc/firebird/3.0/SYSDBA.password
if [ "$ISC_PASSWORD" != "$PASS" ]; then
  gsec -user SYSDBA -password "$ISC_PASSWORD" -database localhost:security.db -modify SYSDBA -pw "$PASS" 2>/dev/null ||
    echo "ALTER USER SYSDBA PASSWORD '$PASS';" | isql-fb -q -user SYSDBA -password "$ISC_PASSWORD" "localhost:$DB"
  sed -i "s/^ISC_PASSWORD=.*/ISC_PASSWORD=\"$PASS\"/" /etc/firebird/3.0/SYSDBA.password
fi
unset ISC_USER ISC_PASSWORD
if [ -f "$DB" ]; then echo "DROP DATABASE;" | isql-fb -q -user SYSDBA -password "$PASS" "localhost:$DB"; fi
echo "CREATE DATABASE 'localhost:$DB' USER 'SYSDBA' PASSWORD '$PASS' DEFAULT CHARACTER SET WIN1250;" | isql-fb -q
isql-fb -q -user SYSDBA -password "$PASS" -ch WIN1250 -i "$DIR/katalog.sql" "localhost:$DB"
echo "Baza $DB gotowa."
