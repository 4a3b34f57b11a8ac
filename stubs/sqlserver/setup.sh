#!/bin/sh
# Builds the SQLite stand-in for the SQL Server (Subiekt GT) database: synofen.db from Schema.sql + subiekt.sql + sample.sql.
set -e
dir=$(cd "$(dirname "$0")" && pwd)
db=${1:-./synofen.db}
rm -f "$db"
cat "$dir/../../src/Schema.sql" "$dir/subiekt.sql" "$dir/sample.sql" | sqlite3 -bail "$db"
