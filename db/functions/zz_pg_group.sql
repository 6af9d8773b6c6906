-- The program's user screen (frmMantenimientoUsuarios) lists every group of pg_group and runs ALTER GROUP ... ADD/DROP USER on each;
-- PostgreSQL 10+ lists its reserved pg_* roles there, which cannot be altered. This view shows the program the groups it can manage,
-- and the database searches public before pg_catalog so the unqualified name finds it.
create or replace view public.pg_group as
    select g.groname, g.grosysid, g.grolist from pg_catalog.pg_group g where g.groname !~ '^pg_';
grant select on public.pg_group to public;
do $$
begin
    execute format('alter database %I set search_path = "$user", public, pg_catalog', current_database());
end $$;
