-- Files part: the tables its Docs write.

-- FilesDoc (014): church file storage; folders (ParentID 0 = category root), files and references
-- to files sent to another user. The file bytes are kept by the file server (vendor stand-in).
create table files (
  id serial primary key,
  clientname text not null,
  parentid int default 0,
  filename text,
  filetype text,
  filecategory text,
  filesize bigint default 0,
  diskpath text,
  owneruserid text,
  senduserid text,
  status text,
  createdt timestamp default localtimestamp,
  deletedt timestamp,
  deuserid text
);
create index files_parent on files (clientname, parentid);

-- ExportDoc (013): the export screen's procedures, Exp_Export and Bud_Export (of one budget year):
-- the church's rows of the table the caller names. The columns differ from table to table and a
-- function gives fixed columns, so each row comes whole, as one json object.
create or replace function exp_export(clientname text, tablename text) returns setof json language plpgsql stable as $$
begin
  return query execute format('select row_to_json(t) from %I t where t.clientname = $1', tablename) using clientname;
end $$;

create or replace function bud_export(clientname text, tablename text, budgetyear integer) returns setof json language plpgsql stable as $$
begin
  return query execute format('select row_to_json(t) from %I t where t.clientname = $1 and t.budgetyear = $2', tablename) using clientname, budgetyear;
end $$;
