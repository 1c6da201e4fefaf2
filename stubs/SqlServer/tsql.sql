-- T-SQL support for the SQL Server stand-in (PostgreSQL side), loaded by start.sh into every database it
-- serves (SAGEDEMO, KeygenData, master) before that database's own schema: citext, the default schema dbo,
-- and the functions and operators the translated T-SQL calls.
CREATE EXTENSION IF NOT EXISTS citext;
CREATE SCHEMA IF NOT EXISTS dbo;
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET search_path = dbo, public', current_database()); END $$;
SET search_path = dbo, public;

-- T-SQL functions and operators the emitted SQL uses
CREATE OR REPLACE FUNCTION public.tsql_len(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT length(rtrim($1)) $f$;
CREATE OR REPLACE FUNCTION public.tsql_len(numeric) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT length($1::text) $f$;
CREATE OR REPLACE FUNCTION public.tsql_year(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT extract(year FROM $1)::integer $f$;
CREATE OR REPLACE FUNCTION public.tsql_month(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT extract(month FROM $1)::integer $f$;
CREATE OR REPLACE FUNCTION public.tsql_day(timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT extract(day FROM $1)::integer $f$;
CREATE OR REPLACE FUNCTION public.tsql_isnumeric(text) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT CASE WHEN $1 ~ '^\s*[-+]?(\d+\.?\d*|\.\d+)\s*$' THEN 1 ELSE 0 END $f$;
CREATE OR REPLACE FUNCTION public.tsql_charindex(text, text) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$ SELECT strpos(lower($2), lower($1)) $f$;
CREATE OR REPLACE FUNCTION public.tsql_getdate() RETURNS timestamp LANGUAGE sql STABLE AS $f$ SELECT LOCALTIMESTAMP(3) $f$;
CREATE OR REPLACE FUNCTION public.tsql_try_cast(value text, target anyelement) RETURNS anyelement LANGUAGE plpgsql IMMUTABLE AS $f$
DECLARE result target%TYPE;
BEGIN
  EXECUTE format('SELECT %L::%s', value, pg_typeof(target)) INTO result;
  RETURN result;
EXCEPTION WHEN others THEN RETURN NULL;
END $f$;
CREATE OR REPLACE FUNCTION public.tsql_part(part text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$
SELECT CASE lower(part) WHEN 'yy' THEN 'year' WHEN 'yyyy' THEN 'year' WHEN 'mm' THEN 'month' WHEN 'm' THEN 'month' WHEN 'dd' THEN 'day' WHEN 'd' THEN 'day'
  WHEN 'hh' THEN 'hour' WHEN 'mi' THEN 'minute' WHEN 'n' THEN 'minute' WHEN 'ss' THEN 'second' WHEN 's' THEN 'second' WHEN 'wk' THEN 'week' WHEN 'ww' THEN 'week'
  WHEN 'qq' THEN 'quarter' WHEN 'q' THEN 'quarter' WHEN 'dy' THEN 'doy' WHEN 'dayofyear' THEN 'doy' WHEN 'dw' THEN 'dow' WHEN 'weekday' THEN 'dow' ELSE lower(part) END $f$;
CREATE OR REPLACE FUNCTION public.tsql_dateadd(part text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$
SELECT CASE tsql_part(part) WHEN 'quarter' THEN d + make_interval(months => 3 * n) WHEN 'week' THEN d + make_interval(weeks => n) WHEN 'doy' THEN d + make_interval(days => n)
  WHEN 'dow' THEN d + make_interval(days => n) ELSE d + (n || ' ' || tsql_part(part))::interval END $f$;
CREATE OR REPLACE FUNCTION public.tsql_datediff(part text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$
SELECT CASE tsql_part(part)
  WHEN 'year' THEN extract(year FROM b)::integer - extract(year FROM a)::integer
  WHEN 'month' THEN (extract(year FROM b)::integer - extract(year FROM a)::integer) * 12 + extract(month FROM b)::integer - extract(month FROM a)::integer
  WHEN 'day' THEN b::date - a::date
  WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)::integer
  WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)::integer
  ELSE floor(extract(epoch FROM date_trunc('second', b) - date_trunc('second', a)))::integer END $f$;
CREATE OR REPLACE FUNCTION public.tsql_datepart(part text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS $f$
SELECT CASE tsql_part(part) WHEN 'dow' THEN extract(dow FROM d)::integer + 1 ELSE date_part(tsql_part(part), d)::integer END $f$;
CREATE OR REPLACE FUNCTION public.tsql_left(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT left($1, $2) $f$;
CREATE OR REPLACE FUNCTION public.tsql_left(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT left($1::text, $2)::citext $f$;
CREATE OR REPLACE FUNCTION public.tsql_right(text, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT right($1, $2) $f$;
CREATE OR REPLACE FUNCTION public.tsql_right(citext, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT right($1::text, $2)::citext $f$;
CREATE OR REPLACE FUNCTION public.tsql_substring(text, integer, integer) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT substr($1, $2, $3) $f$;
CREATE OR REPLACE FUNCTION public.tsql_substring(citext, integer, integer) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT substr($1::text, $2, $3)::citext $f$;
CREATE OR REPLACE FUNCTION public.tsql_ltrim(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT ltrim($1) $f$;
CREATE OR REPLACE FUNCTION public.tsql_ltrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT ltrim($1::text)::citext $f$;
CREATE OR REPLACE FUNCTION public.tsql_rtrim(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT rtrim($1) $f$;
CREATE OR REPLACE FUNCTION public.tsql_rtrim(citext) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT rtrim($1::text)::citext $f$;
CREATE OR REPLACE FUNCTION public.tsql_scope_identity() RETURNS bigint LANGUAGE plpgsql VOLATILE AS $f$
BEGIN RETURN lastval(); EXCEPTION WHEN object_not_in_prerequisite_state THEN RETURN NULL; END $f$;
CREATE OR REPLACE FUNCTION public.tsql_space(integer) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT repeat(' ', $1) $f$;
-- datetime + n, datetime - n: days
CREATE OR REPLACE FUNCTION public.tsql_adddays(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 + make_interval(days => $2) $f$;
CREATE OR REPLACE FUNCTION public.tsql_subdays(timestamp, integer) RETURNS timestamp LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 - make_interval(days => $2) $f$;
CREATE OPERATOR public.+ (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = public.tsql_adddays);
CREATE OPERATOR public.- (LEFTARG = timestamp, RIGHTARG = integer, FUNCTION = public.tsql_subdays);
-- string concatenation with +
CREATE OR REPLACE FUNCTION public.tsql_concat(text, text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 || $2 $f$;
CREATE OR REPLACE FUNCTION public.tsql_concat(citext, citext) RETURNS citext LANGUAGE sql IMMUTABLE AS $f$ SELECT ($1::text || $2::text)::citext $f$;
CREATE OPERATOR public.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = public.tsql_concat);
CREATE OPERATOR public.+ (LEFTARG = citext, RIGHTARG = citext, FUNCTION = public.tsql_concat);
CREATE OR REPLACE FUNCTION public.tsql_getutcdate() RETURNS timestamp LANGUAGE sql STABLE AS $f$ SELECT (now() AT TIME ZONE 'UTC')::timestamp(3) $f$;
-- SERVERPROPERTY: EngineEdition 3 (Enterprise/Developer, not Azure); other properties unknown (NULL)
CREATE OR REPLACE FUNCTION public.tsql_serverproperty(text) RETURNS text LANGUAGE sql IMMUTABLE AS $f$
SELECT CASE lower($1) WHEN 'engineedition' THEN '3' WHEN 'productversion' THEN '13.0.4001.0' WHEN 'edition' THEN 'Developer Edition (64-bit)' END $f$;
-- bit columns (boolean) compared with integer literals: bit = 1, 0 <> bit (the int to boolean cast is made an
-- assignment cast by start.sh, for bit = 1 in SET, VALUES and DEFAULT)
CREATE OR REPLACE FUNCTION public.tsql_bit_eq(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 = ($2 <> 0) $f$;
CREATE OR REPLACE FUNCTION public.tsql_bit_ne(boolean, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 <> ($2 <> 0) $f$;
CREATE OR REPLACE FUNCTION public.tsql_bit_eq(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT ($1 <> 0) = $2 $f$;
CREATE OR REPLACE FUNCTION public.tsql_bit_ne(integer, boolean) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT ($1 <> 0) <> $2 $f$;
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_bit_eq);
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.tsql_bit_ne);
CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tsql_bit_eq);
CREATE OPERATOR public.<> (LEFTARG = integer, RIGHTARG = boolean, FUNCTION = public.tsql_bit_ne);
-- stored procedures (CREATE PROCEDURE): their T-SQL parameters and body, run by the stand-in when called
CREATE TABLE IF NOT EXISTS public.tsql_procedure (proc_name citext PRIMARY KEY, proc_parameters text NOT NULL, proc_body text NOT NULL);
-- a string compared with a number converts to the number, as in SQL Server: CATTARIF = N'1', BT_Num = 1
CREATE OR REPLACE FUNCTION public.tsql_str_num_eq(citext, smallint) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1::text::numeric = $2 $f$;
CREATE OR REPLACE FUNCTION public.tsql_str_num_eq(smallint, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 = $2::text::numeric $f$;
CREATE OR REPLACE FUNCTION public.tsql_str_num_eq(citext, integer) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1::text::numeric = $2 $f$;
CREATE OR REPLACE FUNCTION public.tsql_str_num_eq(integer, citext) RETURNS boolean LANGUAGE sql IMMUTABLE AS $f$ SELECT $1 = $2::text::numeric $f$;
CREATE OPERATOR public.= (LEFTARG = citext, RIGHTARG = smallint, FUNCTION = public.tsql_str_num_eq);
CREATE OPERATOR public.= (LEFTARG = smallint, RIGHTARG = citext, FUNCTION = public.tsql_str_num_eq);
CREATE OPERATOR public.= (LEFTARG = citext, RIGHTARG = integer, FUNCTION = public.tsql_str_num_eq);
CREATE OPERATOR public.= (LEFTARG = integer, RIGHTARG = citext, FUNCTION = public.tsql_str_num_eq);
-- ISNULL takes the type of its first argument (ISNULL(MAX(smallint column), 0) stays smallint), unlike COALESCE
CREATE OR REPLACE FUNCTION public.tsql_isnull(anycompatible, anycompatible) RETURNS anycompatible LANGUAGE sql IMMUTABLE AS $f$ SELECT COALESCE($1, $2) $f$;
CREATE OR REPLACE FUNCTION public.tsql_isnull(smallint, integer) RETURNS smallint LANGUAGE sql IMMUTABLE AS $f$ SELECT COALESCE($1, $2::smallint) $f$;
