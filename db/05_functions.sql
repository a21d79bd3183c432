-- SQL Server / Access functions the program's SQL calls, as PostgreSQL functions, so the
-- OleDb stand-in (stubs/OleDb/SqlDialect.cs) leaves these calls as written.
-- Conventions for the other db/*.sql files: identifiers unquoted (lowercased); a bit/yes-no
-- column is integer (0/1); datetime is timestamp; a stored procedure is a function of the same
-- name whose parameters carry the procedure's parameter names without '@' (called with named
-- notation); a name the program brackets that is a PostgreSQL reserved word is quoted lowercase.

create or replace function getdate() returns timestamp language sql stable as 'select localtimestamp';

create or replace function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
-- Access IsNull(x): true when x is null
create or replace function isnull(anyelement) returns boolean language sql immutable as 'select $1 is null';

create or replace function iif(boolean, anycompatible, anycompatible) returns anycompatible language sql immutable as 'select case when $1 then $2 else $3 end';
create or replace function iif(integer, anycompatible, anycompatible) returns anycompatible language sql immutable as 'select case when $1 <> 0 then $2 else $3 end';

create or replace function year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::integer';
create or replace function month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::integer';
create or replace function day(timestamp) returns integer language sql immutable as 'select extract(day from $1)::integer';
create or replace function year(text) returns integer language sql immutable as 'select extract(year from $1::timestamp)::integer';
create or replace function month(text) returns integer language sql immutable as 'select extract(month from $1::timestamp)::integer';
create or replace function day(text) returns integer language sql immutable as 'select extract(day from $1::timestamp)::integer';

-- datepart(year, x) etc.: the stand-in quotes the unit
create or replace function datepart(text, timestamp) returns integer language sql immutable as $$
  select case lower($1) when 'yy' then extract(year from $2) when 'yyyy' then extract(year from $2)
    when 'mm' then extract(month from $2) when 'm' then extract(month from $2) when 'dd' then extract(day from $2)
    when 'd' then extract(day from $2) when 'weekday' then extract(dow from $2) + 1 when 'dw' then extract(dow from $2) + 1
    when 'hh' then extract(hour from $2) when 'mi' then extract(minute from $2) when 'n' then extract(minute from $2)
    when 'ss' then extract(second from $2) when 's' then extract(second from $2)
    else date_part(lower($1), $2) end::integer $$;
create or replace function dateadd(text, integer, timestamp) returns timestamp language sql immutable as $$
  select $3 + make_interval(
    years => case when lower($1) in ('year','yy','yyyy') then $2 else 0 end,
    months => case when lower($1) in ('month','mm','m') then $2 else 0 end,
    days => case when lower($1) in ('day','dd','d') then $2 when lower($1) in ('week','wk','ww') then 7 * $2 else 0 end,
    hours => case when lower($1) in ('hour','hh') then $2 else 0 end,
    mins => case when lower($1) in ('minute','mi','n') then $2 else 0 end,
    secs => case when lower($1) in ('second','ss','s') then $2 else 0 end) $$;
create or replace function datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select case when lower($1) in ('year','yy','yyyy') then extract(year from $3) - extract(year from $2)
    when lower($1) in ('month','mm','m') then (extract(year from $3) - extract(year from $2)) * 12 + extract(month from $3) - extract(month from $2)
    when lower($1) in ('day','dd','d') then $3::date - $2::date
    when lower($1) in ('hour','hh') then floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    when lower($1) in ('minute','mi','n') then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    else floor(extract(epoch from $3 - $2)) end::integer $$;

create or replace function charindex(text, text) returns integer language sql immutable as 'select strpos($2, $1)';
create or replace function charindex(text, text, integer) returns integer language sql immutable as
  'select case when strpos(substr($2, greatest($3, 1)), $1) = 0 then 0 else strpos(substr($2, greatest($3, 1)), $1) + greatest($3, 1) - 1 end';
create or replace function len(text) returns integer language sql immutable as 'select length(rtrim($1))';
create or replace function space(integer) returns text language sql immutable as 'select repeat('' '', $1)';
create or replace function cstr(anyelement) returns text language sql immutable as 'select $1::text';
create or replace function cdate(text) returns timestamp language sql immutable as 'select $1::timestamp';
create or replace function cdate(timestamp) returns timestamp language sql immutable as 'select $1';

-- T-SQL + on strings (null when either side is null) and on a date and a number of days
create or replace function text_plus(text, text) returns text language sql immutable strict as 'select $1 || $2';
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'text'::regtype and oprright = 'text'::regtype) then
    create operator + (leftarg = text, rightarg = text, function = text_plus);
  end if;
end $$;
create or replace function timestamp_plus_days(timestamp, integer) returns timestamp language sql immutable strict as 'select $1 + $2 * interval ''1 day''';
create or replace function timestamp_minus_days(timestamp, integer) returns timestamp language sql immutable strict as 'select $1 - $2 * interval ''1 day''';
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '+' and oprleft = 'timestamp'::regtype and oprright = 'integer'::regtype) then
    create operator + (leftarg = timestamp, rightarg = integer, function = timestamp_plus_days);
    create operator - (leftarg = timestamp, rightarg = integer, function = timestamp_minus_days);
  end if;
end $$;
