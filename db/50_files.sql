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
