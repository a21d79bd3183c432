-- Part "shell": the Alimi (mobile notice app) postings of a church (zalvaNex.Alimi.Biz.AlimiDoc).
create table if not exists alimi (
  alimiid serial primary key,
  clientname text not null,
  kind text not null,
  title text not null default '',
  contents text not null default '',
  createdt timestamp not null default localtimestamp,
  cruserid text not null default ''
);

-- Q&A with the maker (zalvaNex.Member.Biz.ClientQnaDoc, on the maker's service: the vendor stand-in runs
-- these procedures on this database). Deleting blinds a post (Deleted).
create table if not exists clientqna (
  id serial primary key,
  parentid integer not null default 0,
  clientname text not null default '',
  replyclientname text not null default '',
  userid text not null default '',
  username text not null default '',
  phone text not null default '',
  email text not null default '',
  ischeck boolean not null default false,
  subject text not null default '',
  comment text not null default '',
  image1path text not null default '', image2path text not null default '',
  attach1path text not null default '', attach2path text not null default '',
  image1url text not null default '', image2url text not null default '',
  attach1url text not null default '', attach2url text not null default '',
  image1name text not null default '', image2name text not null default '',
  attach1name text not null default '', attach2name text not null default '',
  createdt timestamp not null default localtimestamp,
  updatedt timestamp not null default localtimestamp,
  createuser text not null default '',
  updateuser text not null default '',
  deleted boolean not null default false
);

create or replace function csp_clientqnacreate(parentid integer, clientname text, userid text, username text, phone text, email text,
    replyclientname text, ischeck boolean, subject text, comment text, image1path text, image2path text, attach1path text, attach2path text,
    image1url text, image2url text, attach1url text, attach2url text, image1name text, image2name text, attach1name text, attach2name text,
    "user" text) returns integer language sql as
'insert into clientqna (parentid, clientname, userid, username, phone, email, replyclientname, ischeck, subject, comment,
    image1path, image2path, attach1path, attach2path, image1url, image2url, attach1url, attach2url,
    image1name, image2name, attach1name, attach2name, createuser, updateuser)
 values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13, $14, $15, $16, $17, $18, $19, $20, $21, $22, $23, $23)
 returning id';

create or replace function csp_clientqnaupdate(id integer, parentid integer, clientname text, userid text, username text, phone text, email text,
    replyclientname text, ischeck boolean, subject text, comment text, image1path text, image2path text, attach1path text, attach2path text,
    image1url text, image2url text, attach1url text, attach2url text, image1name text, image2name text, attach1name text, attach2name text,
    "user" text) returns void language sql as
'update clientqna q set parentid = $2, clientname = $3, userid = $4, username = $5, phone = $6, email = $7, replyclientname = $8,
    ischeck = $9, subject = $10, comment = $11, image1path = $12, image2path = $13, attach1path = $14, attach2path = $15,
    image1url = $16, image2url = $17, attach1url = $18, attach2url = $19, image1name = $20, image2name = $21,
    attach1name = $22, attach2name = $23, updateuser = $24, updatedt = localtimestamp
  where q.id = $1';

create or replace function csp_clientqnadelete(id integer, "user" text) returns integer language sql as
'with d as (update clientqna q set deleted = true, updateuser = $2, updatedt = localtimestamp where q.id = $1 returning 1)
 select count(*)::integer from d';

create or replace function csp_clientqnafindbyclientname(clientname text) returns setof clientqna language sql stable as
'select * from clientqna q where (q.clientname = $1 or q.replyclientname = $1) and not q.deleted order by q.id desc';

create or replace function csp_clientqnafindbyall() returns setof clientqna language sql stable as
'select * from clientqna q where not q.deleted order by q.id desc';

create or replace function csp_clientqnafindbyid(id integer) returns setof clientqna language sql stable as
'select * from clientqna q where q.id = $1';
