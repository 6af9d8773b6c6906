#!/usr/bin/env bash
# Creates the Galnelin.Bodega database if missing and loads db/schema.sql, db/seed.sql and db/functions/*.sql (name order).
# Usage: db/load.sh [--recreate]   (PGDATABASE default bodega, PGHOST 127.0.0.1, PGPORT 5432, PGUSER postgres; PGPASSWORD as usual)
# A database that already holds the schema is left alone unless --recreate is given, which drops and reloads it.
# Roles (cluster-wide, created when missing): group bodega_usuarios (rights on every schema, table, sequence and
# function) and the program's login "admin" / password "admin" (LOGIN CREATEROLE, member of bodega_usuarios).
set -euo pipefail

export PGHOST="${PGHOST:-127.0.0.1}" PGPORT="${PGPORT:-5432}" PGUSER="${PGUSER:-postgres}"
DB="${PGDATABASE:-bodega}"
DIR="$(cd "$(dirname "$0")" && pwd)"
RECREATE=0
case "${1:-}" in
    --recreate) RECREATE=1 ;;
    "") ;;
    *) echo "usage: $0 [--recreate]" >&2; exit 2 ;;
esac

run() { psql -X -q -v ON_ERROR_STOP=1 "$@"; }

run -d postgres <<'SQL'
do $$
begin
    begin
        create role bodega_usuarios nologin;
    exception when duplicate_object or unique_violation then null;
    end;
    begin
        create role admin login createrole password 'admin';
    exception when duplicate_object or unique_violation then null;
    end;
end $$;
set client_min_messages = warning;
grant bodega_usuarios to admin;
SQL

if [ "$RECREATE" = 1 ]; then
    run -d postgres -v db="$DB" <<'SQL'
drop database if exists :"db" with (force);
SQL
fi

exists="$(run -d postgres -tA -v db="$DB" <<'SQL'
select 1 from pg_database where datname = :'db';
SQL
)"
if [ -z "$exists" ]; then
    utf8="$(run -d postgres -tA -c "select pg_encoding_to_char(encoding) = 'UTF8' from pg_database where datname = 'template1'")"
    if [ "$utf8" = t ]; then
        run -d postgres -v db="$DB" <<'SQL'
create database :"db";
SQL
    else
        run -d postgres -v db="$DB" <<'SQL'
create database :"db" template template0 encoding 'UTF8' lc_collate 'C.UTF-8' lc_ctype 'C.UTF-8';
SQL
    fi
fi

loaded="$(run -d "$DB" -tA -c "select to_regclass('public.localidades') is not null")"
if [ "$loaded" = t ]; then
    echo "load.sh: database $DB already loaded; nothing done (use --recreate to reload)"
    exit 0
fi

# schema, seed, functions and grants in one transaction: a failed load leaves the database empty, so the next run loads again
files=(-f "$DIR/schema.sql" -f "$DIR/seed.sql")
for f in "$DIR"/functions/*.sql; do
    if [ -e "$f" ]; then files+=(-f "$f"); fi
done
run -d "$DB" -1 -c "alter database \"$DB\" set datestyle = 'ISO, MDY'" "${files[@]}" -c "
do \$\$
declare s text;
begin
    for s in select nspname from pg_namespace where nspname not like 'pg\\_%' and nspname <> 'information_schema' loop
        execute format('grant usage on schema %I to bodega_usuarios', s);
        execute format('grant all on all tables in schema %I to bodega_usuarios', s);
        execute format('grant all on all sequences in schema %I to bodega_usuarios', s);
        execute format('grant execute on all functions in schema %I to bodega_usuarios', s);
    end loop;
end \$\$;"
echo "load.sh: database $DB loaded"
