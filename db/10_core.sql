-- Core tables: the ones the Common.Biz Docs (016, 022) read and write through Base/OleDb,
-- and the stored procedures they call, as functions. No client, user, payment or cert rows.

-- ClientDBDoc (022): the church's own record, loaded into ClientDBDoc's static fields.
create table clientdb (
  clientid serial primary key,
  userid text,
  dbdatasource text, dbcatalog text, dbid text, dbpassword text,
  clientname text not null,
  denomination text, denominationid int default 0, association text,
  clientfirmname text, mastername text, clientnumber text,
  clientaddrzip text, clientaddrdong text, clientaddrbunji text,
  clientstamp bytea, masterstamp bytea,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp,
  clientfirmname2 text, clientnumber2 text, clientaddress2 text,
  certcode text, expire text, suite text,
  showcontributemaster int default 0, showfinance int default 0, certprint1 int default 0, certprint2 int default 0,
  isevrirel int default 0, isevrirelmsg int default 0, hideconversion int default 0,
  memberamount numeric(19,4) default 0, mobileamount numeric(19,4) default 0, financeamount numeric(19,4) default 0,
  isplus int default 0, iskorea int default 1, isadv int default 0, showdataimport int default 0
);

-- ClientDBManagerDoc (022)
create table clientdbmanager (
  clientid serial primary key,
  userid text,
  db_datasource text, db_catalog text, db_id text, db_password text,
  clientname text not null unique,
  denomination text, association text, clientfirmname text, mastername text, clientnumber text,
  clientaddrzip text, clientaddrdong text, clientaddrbunji text,
  clientstamp bytea, masterstamp bytea,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp,
  clientfirmname2 text, clientnumber2 text, clientaddress2 text,
  isevrirel int default 0, isevrirelmsg int default 0, certprint1 int default 0, certprint2 int default 0,
  hideconversion int default 0, showcontributemaster int default 0, showfinance int default 0,
  certcode text, expire text, suite text, modify text
);
-- church name copies renamed with the client (ClientDBManagerDoc.UpdateByClientName)
create table c99002client (clientname text);
create table c99100gwasetup (churchname text);
create table c99020pastor (churchname text);

-- ClientUserDoc (022): the users who sign in.
create table sy_clientuser (
  clientuserid serial primary key,
  compcd text,
  userid text not null unique,
  userpassword text, username text,
  addrzip text, addrdong text, addrbunji text, mobilephone text, resno text, email text,
  createdate timestamp default localtimestamp, updatedate timestamp default localtimestamp,
  ismanager int default 0,
  uuid text, userip text, localhost text, deviceid text,
  deleted int default 0, updateuser text, updatedt timestamp,
  currentday timestamp default '2099-12-31',
  powerclientuserid int default 0, workingstate int default 1, fswitch int default 1, mswitch int default 1, hswitch int default 1,
  useprogram text, passwddt timestamp
);
-- ClientUserManagerDoc (016) procedures: the users as that Doc reads them (compcd is the client name).
create view clientuser_v as select u.*, u.compcd as clientname, u.createdate as createdt from sy_clientuser u;
create function prclientuser_insert(clientname text, userid text, userpassword text, username text, addrzip text, addrdong text, addrbunji text,
    mobilephone text, resno text, email text, ismanager int, useprogram text) returns int language sql as $$
  insert into sy_clientuser (compcd, userid, userpassword, username, addrzip, addrdong, addrbunji, mobilephone, resno, email, ismanager, useprogram, passwddt)
  values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, localtimestamp) returning clientuserid $$;
create function prclientuser_update(clientname text, userid text, userpassword text, username text, addrzip text, addrdong text, addrbunji text,
    mobilephone text, resno text, email text, ismanager int) returns int language sql as $$
  with u as (update sy_clientuser c set compcd = $1, userpassword = $3, username = $4, addrzip = $5, addrdong = $6, addrbunji = $7,
      mobilephone = $8, resno = $9, email = $10, ismanager = $11, updatedate = localtimestamp where c.userid = $2 returning 1)
  select count(*)::int from u $$;
create function prclientuser_selectbyid(userid text) returns setof clientuser_v language sql as $$
  select * from clientuser_v v where v.userid = $1 $$;
create function prclientuser_selectbyid(clientuserid int) returns setof clientuser_v language sql as $$
  select * from clientuser_v v where v.clientuserid = $1 $$;
-- true (1) when the user and password match a user not stopped; the addresses are recorded
create function prclientuser_checklogin(userid text, userpassword text, outexternalip text, outlocalip text) returns int language sql as $$
  with u as (update sy_clientuser c set uuid = $3, userip = $4 where c.userid = $1 and c.userpassword = $2 and c.deleted = 0 returning 1)
  select count(*)::int from u $$;
create function prclientuser_checkid(userid text) returns int language sql as $$
  select count(*)::int from sy_clientuser c where c.userid = $1 $$;
create function prclientuser_selectbyclient(clientname text) returns setof clientuser_v language sql as $$
  select * from clientuser_v v where v.compcd = $1 order by v.userid $$;
create function prclientuser_selectisstopbyclient(clientname text, isstop int) returns setof clientuser_v language sql as $$
  select * from clientuser_v v where v.compcd = $1 and v.deleted = $2 order by v.userid $$;
create function prclientuser_updatepasswddt(userid text, userpassword text) returns int language sql as $$
  with u as (update sy_clientuser c set userpassword = $2, passwddt = localtimestamp where c.userid = $1 returning 1)
  select count(*)::int from u $$;
-- ClientUserDoc.StopByUserID
create table sy_option (
  optionid serial primary key,
  compcd text, branch text, itemsection text, switch int default 0, deleted int default 0
);

-- AuthorityCommandDoc: one row a user and command, a column a right (1 = allowed).
create table command2user (
  command2userid serial primary key,
  userid text not null,
  commandkey text not null,
  use_cr int default 0, use_up int default 0, use_de int default 0, use_re int default 0,
  unique (userid, commandkey)
);

-- CreateProgramDoc (022)
create table tbluserlist (
  id int, userid text, username text,
  userreg int, userlk int, userdel int, usersearch int, userread int, userwritenew int, userwritemodify int,
  password text, begindate text
);

-- ClientNoticeDoc (022)
create table clientnotice (
  clientnoticeid serial primary key,
  clientname text, writer text, subject text, notice text, itemno int,
  createuser text, updateuser text,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp,
  deleted int default 0
);

-- LayoutDoc (022): saved grid layouts.
create table layout (
  layoutid serial primary key,
  layoutclass text, layoutname text, layout text,
  userid text, clientname text, cruserid text, updateuser text,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp
);

-- StampDoc (022 Base.cs), ClientStampDoc / MasterStampDoc (mst*.Generated.cs)
create table stamp (
  stampid serial primary key,
  clientname text, reportname text,
  stamp1 text, stamp2 text, stamp3 text, stamp4 text, stamp5 text, stamp6 text, stamp7 text, stamp8 text,
  createoperatorid int, updateoperatorid int
);
create table mstclientstamp (clientname text primary key, clientstamp bytea);
create table mstmasterstamp (clientname text primary key, masterstamp bytea);

-- UsAddrDoc.FindByZipCode (022): US zip code addresses; no rows ship.
create table usaddr (
  zipid serial primary key,
  zipcode text, city text, gu text, dong text, bunji text, address text, addrkey text, lat float8, lon float8
);

-- ConfigDoc (016 zalvaNex.Common.Biz and 022 zalvaNex.Member.Biz): one setting a client and name.
create table config (
  configid serial primary key,
  clientname text not null, configname text not null, configvalue text,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp,
  createuser text, updateuser text, deleted int default 0,
  unique (clientname, configname)
);

create function up_set_configdoc(clientname text, configname text, configvalue text, userid text) returns int language sql as $$
  insert into config as c (clientname, configname, configvalue, createuser, updateuser)
  values (up_set_configdoc.clientname, up_set_configdoc.configname, up_set_configdoc.configvalue, up_set_configdoc.userid, up_set_configdoc.userid)
  on conflict (clientname, configname) do update set configvalue = excluded.configvalue, updateuser = excluded.updateuser, updatedt = localtimestamp, deleted = 0
  returning 1 $$;
create function up_get_configdoc(clientname text, configname text) returns setof config language sql as $$
  select * from config c where c.clientname = up_get_configdoc.clientname and c.configname = up_get_configdoc.configname and c.deleted = 0 $$;
create function up_get_configdoclistbyclientname(clientname text) returns setof config language sql as $$
  select * from config c where c.clientname = up_get_configdoclistbyclientname.clientname and c.deleted = 0 order by c.configname $$;
create function sp_common_configmergeinto(clientname text, configname text, configvalue text, userid text) returns int language sql as $$
  select up_set_configdoc(clientname, configname, configvalue, userid) $$;
create function sp_common_configgetbyconfigname(clientname text, configname text) returns setof config language sql as $$
  select * from up_get_configdoc(clientname, configname) $$;
create function sp_common_configgetall(clientname text) returns setof config language sql as $$
  select * from up_get_configdoclistbyclientname(clientname) $$;

-- LangDoc / LangNoDoc (022): user labels over the program's default labels.
create table langtext (
  langid serial primary key,
  locale text, deflabel text, userlabel text, program text, kind text, clientname text,
  createdt timestamp default localtimestamp, updatedt timestamp default localtimestamp,
  createuser text, updateuser text, deleted int default 0
);
create table langno (
  langnoid serial primary key,
  label text, program text, form text, clientname text, createdt timestamp default localtimestamp
);

create function langtext_insert(locale text, deflabel text, userlabel text, program text, kind text, clientname text, createuser text) returns int language sql as $$
  insert into langtext (locale, deflabel, userlabel, program, kind, clientname, createuser, updateuser)
  values ($1, $2, $3, $4, $5, $6, $7, $7) returning langid $$;
create function langtext_update(langid int, locale text, deflabel text, userlabel text, program text, kind text, clientname text, updateuser text) returns int language sql as $$
  update langtext t set locale = $2, deflabel = $3, userlabel = $4, program = $5, kind = $6, clientname = $7, updateuser = $8, updatedt = localtimestamp
  where t.langid = $1 returning 1 $$;
create function langtext_delete(langid int, updateuser text) returns int language sql as $$
  update langtext t set deleted = 1, updateuser = $2, updatedt = localtimestamp where t.langid = $1 returning 1 $$;
create function langtext_allclear(clientname text, createuser text) returns int language sql as $$
  update langtext t set userlabel = '', updateuser = $2, updatedt = localtimestamp where t.clientname = $1 and t.deleted = 0 returning 1 $$;
-- copies the labels of a locale that the client has no row for yet
create function langtext_createbylocale(locale text, clientname text, createuser text) returns int language sql as $$
  insert into langtext (locale, deflabel, userlabel, program, kind, clientname, createuser, updateuser)
  select distinct on (s.deflabel, s.program) s.locale, s.deflabel, s.userlabel, s.program, s.kind, $2, $3, $3 from langtext s
  where s.locale = $1 and s.deleted = 0 and not exists
    (select 1 from langtext d where d.clientname = $2 and d.locale = $1 and d.deflabel = s.deflabel and d.program = s.program)
  returning 1 $$;
create function langtext_findbyprogramdefine(clientname text, program text) returns setof langtext language sql as $$
  select * from langtext t where t.clientname = $1 and t.program = $2 and t.deleted = 0 order by t.deflabel $$;
create function langtext_findbyprogram(clientname text, program text) returns setof langtext language sql as $$
  select * from langtext t where t.clientname = $1 and t.program = $2 and t.deleted = 0 and coalesce(t.userlabel, '') <> '' $$;
create function langtext_findbyid(langid int) returns setof langtext language sql as $$
  select * from langtext t where t.langid = $1 $$;
create function langtext_findbydeflabel(clientname text, deflabel text) returns setof langtext language sql as $$
  select * from langtext t where t.clientname = $1 and t.deflabel = $2 and t.deleted = 0 $$;
create function langtext_findbylocale(clientname text, locale text) returns setof langtext language sql as $$
  select * from langtext t where t.clientname = $1 and t.locale = $2 and t.deleted = 0 order by t.program, t.deflabel $$;
create function langno_save(label text, program text, form text, clientname text) returns int language sql as $$
  insert into langno (label, program, form, clientname) select $1, $2, $3, $4
  where not exists (select 1 from langno n where n.label = $1 and n.program = $2 and n.form = $3 and n.clientname = $4)
  returning 1 $$;
