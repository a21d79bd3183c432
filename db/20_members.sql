-- Part "members" (001, 005, 006, 012, 020, 027): the member tables the 027 Doc classes read and write,
-- and the stored procedures they call, as PostgreSQL functions written from their callers.
-- The Docs name one thing under several names (B003_Member / Member / MEMBER / Worker, FamilyInfo /
-- Family_Info, Member_Group / GROUPINFO, Member2Group / B022_Member_Group, 컨테이너.전도인Table /
-- B031_Member_Edu): each is one table here, the other names are views over it.
-- Conventions as in 05_functions.sql: names unquoted (lower-cased), yes/no columns integer 0/1,
-- dates the code passes as text (BirthDate, WeddingDate, ...) are text (yyyy-MM-dd).

create schema if not exists 컨테이너;
create schema if not exists 교적원;

-- ---------------------------------------------------------------- members (MemberDoc)
create table if not exists b003_member (
    memberid serial primary key,
    churchseq text not null default '',
    familyinfoid integer not null default -1,
    membername text not null default '',
    membernamedup text not null default '',
    membernamereal text not null default '',
    spousememberid integer not null default -1,
    gender text not null default '',
    familyrelation text not null default '',
    birthdate text not null default '',
    birthlunar text not null default '',
    mobilephone text not null default '',
    marriage text not null default '',
    weddingdate text not null default '',
    manager text not null default '',
    memberno text not null default '',
    entrydate timestamp not null default current_date,
    entrykind text not null default '',
    memberkind text not null default '',
    duty text not null default '',
    dutydate text not null default '',
    shin text not null default '',
    shindate text not null default '',
    shincomment text not null default '',
    job text not null default '',
    education text not null default '',
    car text not null default '',
    email text not null default '',
    membercomment text not null default '',
    guide1 text not null default '',
    guide2 text not null default '',
    resno text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default -1,
    cruserid text not null default '',
    upworkermemberid integer not null default -1,
    upuserid text not null default '',
    deleted integer not null default 0,
    deletedcomment text not null default '',
    deleteddate timestamp,
    rowindex integer not null default 0,
    faithstart text not null default '',
    basicedu text not null default '',
    lat double precision not null default 0,
    lon double precision not null default 0,
    barcode integer,
    gyogu integer,
    posid integer,
    memberstatus text not null default '',
    attendgroupid integer,
    ismcf integer not null default 0,
    isalimi integer not null default 0,
    firstentrydate text not null default ''
);

create table if not exists b009_member_photo (
    memberid integer primary key,
    photo bytea,
    modify text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp
);

-- rows the online copy ("smart") still has to hear about
create table if not exists smartmodify (
    keyid integer not null,
    tablename text not null default '',
    deleted integer not null default 0
);
create table if not exists memberforsmart (
    updatedt timestamp not null default localtimestamp,
    churchseq text not null default '',
    command text not null default '',
    memberid integer not null default 0,
    workermemberid integer not null default 0
);
create table if not exists visitsmart (like memberforsmart);
create table if not exists clientsetting_smart (like memberforsmart);

-- the fields the member search dialog offers (SearchDoc.SearchFields)
create table if not exists membersearchfield (
    field text primary key,
    caption text not null default '',
    rowindex integer not null default 0
);
insert into membersearchfield (field, caption, rowindex) values
    ('All', '전체', 0), ('Name', '이름', 1), ('MemberNo', '교인번호', 2), ('MobilePhone', '휴대폰', 3),
    ('Email', '이메일', 4), ('Job', '직업', 5), ('Duty', '직분', 6)
on conflict do nothing;

-- the member under the other names the Docs use (VisitDoc, Member2GroupDoc, AttendDoc, FamilyInfoDoc)
create or replace view member as
    select m.memberid as id, m.memberid, m.memberid as workermemberid, m.churchseq as clientname,
           m.membername as name, m.membername as simplename, m.membername, m.gender as sex, m.duty as position,
           m.duty, m.job, case when m.deleted = 0 then 0 else -1 end as status, m.memberstatus, m.posid, m.deleted, m.birthdate,
           m.attendgroupid, substr(m.birthdate, 6, 2) || substr(m.birthdate, 9, 2) as birthmmdd,
           nullif(m.birthdate, '') as birthyyyy, m.ismcf <> 0 as ismcf, p.photo as photodata, m.familyinfoid, m.mobilephone
    from b003_member m left join b009_member_photo p on p.memberid = m.memberid;
create or replace view worker as
    select memberid as workermemberid, membername as name, churchseq as clientname from b003_member;
create or replace view 교적원.교적교인table as
    select memberid, membername, churchseq, deleted as deletedyn from b003_member;

create table if not exists b023_member_gyogu (
    churchseq text not null default '',
    memberid integer not null,
    gyogu integer not null
);
create table if not exists gyogu (
    gyogu integer primary key,
    gyoguname text not null default '',
    lat1 double precision, lon1 double precision, lat2 double precision, lon2 double precision
);
create or replace function b060_getgyoguname(integer) returns text language sql stable as
    'select coalesce((select gyoguname from gyogu where gyogu = $1), '''')';
-- the district whose box holds the position, else ''
create or replace function r040_getgyodistrictname(double precision, double precision) returns text language sql stable as
    'select coalesce((select gyoguname from gyogu where $1 between lat1 and lat2 and $2 between lon1 and lon2 order by gyogu limit 1), '''')';
-- yyyy-MM-dd birth date as MM-dd (for the birthday list order)
create or replace function r035_ymd(text) returns text language sql immutable as 'select substr($1, 6, 5)';

-- ---------------------------------------------------------------- families (FamilyInfoDoc, FamilyGroupDoc, history)
create table if not exists familyinfo (
    familyinfoid serial primary key,
    clientname text not null default '',
    familyholderid integer not null default -1,
    familyphone text not null default '',
    country text not null default '',
    addrzip text not null default '',
    addrcity text not null default '',
    addrgu text not null default '',
    addrdong text not null default '',
    addrbunji text not null default '',
    familycomment text not null default '',
    lat double precision not null default 0,
    lon double precision not null default 0,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default -1,
    cruserid text not null default '',
    upworkermemberid integer not null default -1,
    upuserid text not null default '',
    deleted integer not null default 0,
    familymembersage text not null default '',
    familychildage text not null default '',
    familymembers text not null default '',
    familychild text not null default '',
    familymembersmy text not null default '',
    modify text not null default '',
    id integer generated always as (familyinfoid) stored,
    memberid integer generated always as (familyholderid) stored,
    familyid integer generated always as (familyinfoid) stored,
    cname text not null default '',
    sex text not null default '',
    birthday text not null default '',
    家长姓名 text not null default ''
);
create or replace view family_info as select * from familyinfo;
-- one row a family member, as FamilyInfoDoc's age summaries read it
create or replace view family as
    select m.familyinfoid, m.memberid as relationshipid, m.membername as name, m.birthdate as socno,
           case when m.birthdate ~ '^\d{4}' then extract(year from current_date)::integer - substr(m.birthdate, 1, 4)::integer + 1 end as concurrentage,
           case when m.deleted = 0 then 'N' else 'Y' end as familygodchechk, 'Y'::text as concurrent, 'Y'::text as life
    from b003_member m;
create or replace function idate(text) returns text language sql immutable as 'select $1';
create or replace function graduationyear(text) returns integer language sql immutable as
    'select case when $1 ~ ''^\d{4}'' then substr($1, 1, 4)::integer + 19 else 0 end';

create table if not exists familygroup (
    familygroupid serial primary key,
    clientname text not null default '',
    familyinfoid1 integer not null default 0,
    familyinfoid2 integer not null default 0,
    familyrelation text not null default '',
    comment text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    createuser text not null default '',
    updateuser text not null default '',
    deleted integer not null default 0
);
create or replace function last_insert_id() returns bigint language sql volatile as 'select lastval()';

create table if not exists 家庭历史记录 (
    id serial primary key,
    churchname text not null default '',
    memberid integer not null default 0,
    familyinfoid integer not null default 0,
    prevfamilyinfoid integer not null default 0,
    prevfamilyrelation text not null default '',
    prevfamilyholder text not null default '',
    changecomment text not null default '',
    prevfamilyname text not null default '',
    cruserid_id text not null default '',
    changedate timestamp not null default localtimestamp,
    prevemail text not null default '',
    prevhomephone text not null default '',
    prevmobilephone text not null default '',
    prevofficephone1 text not null default ''
);
create or replace view 家庭成员信息 as select memberid, churchseq as churchname, familyinfoid from b003_member;

create table if not exists 家庭变更记录 (
    familychangesid serial primary key,
    churchname text not null default '',
    familyinfoid integer not null default 0,
    memberid integer not null default 0,
    变更种类 text not null default '',
    变更详情 text not null default '',
    变更日期 timestamp,
    cruserid text not null default '',
    upuserid text not null default '',
    changedate timestamp not null default localtimestamp
);

create table if not exists familyhistoryin (
    id serial primary key,
    familyinfoid integer, prevfamilyinfoid integer, memberid integer, comment text, created timestamp,
    createwho text, prevfamilyrelation text, prevfamilyholder text, prevaddress text
);
create table if not exists member2relationtb (
    member2relationid serial primary key,
    memberid integer not null default 0,
    tomemberid integer not null default 0,
    relationship text not null default '',
    relationkey text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

-- ---------------------------------------------------------------- groups (GroupDoc, Member2GroupDoc)
create table if not exists member_group (
    id serial primary key,
    parentid integer not null default 0,
    name text not null default '',
    rowindex integer not null default 0,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    comment text not null default '',
    crworkermemberid integer not null default 0,
    upworkermemberid integer not null default 0,
    cruserid text not null default '',
    upuserid text not null default '',
    type text not null default '',
    uniquename text not null default '',
    jstreename text not null default '',
    rootid integer not null default 0,
    path text not null default '',
    deleted integer not null default 0,
    managerid1 integer not null default 0,
    managername1 text not null default '',
    jangroid1 integer not null default 0,
    jangroname1 text not null default '',
    evrirelphones text not null default '',
    alimishow integer not null default 0,
    alimifamilyholder integer not null default 0,
    alimispouse integer not null default 0,
    alimichildren integer not null default 0,
    alimigroups integer not null default 0,
    alimiaddress integer not null default 0,
    etc4 text,
    departmenttype integer not null default 0
);
create or replace view groupinfo as
    select id, parentid, name, rootid, path, etc4, rowindex as orderno, uniquename as clientname, departmenttype, type
    from member_group;
create or replace view sangzoo_group_department as select id as groupid, rowindex as priority from member_group;

create table if not exists member2group (
    id serial primary key,
    groupid integer not null default 0,
    memberid integer not null default 0,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    crworker_memberid integer not null default 0,
    creater_id text not null default '',
    updateworker_memberid integer not null default 0,
    updater_id text not null default '',
    deleted integer not null default 0,
    folderduty text not null default '',
    rowindex integer not null default 0,
    etc1 text not null default '',
    etc2 text not null default '',
    etc3 text not null default '',
    workermemberidlist text not null default '',
    memberidlist text not null default '',
    leaderduty text not null default ''
);
create or replace view b022_member_group as
    select memberid, groupid as groupcode, rowindex from member2group where deleted = 0;
create or replace view workinggroup as select memberid, groupid, deleted from member2group;
-- a member with the groups it belongs to, as GroupDoc.Delete counts them
create or replace view member_person as
    select m.churchseq as uniquename, m.memberid,
           coalesce((select string_agg(g.groupid::text, ',') from member2group g where g.memberid = m.memberid and g.deleted = 0), '') as grouplist
    from b003_member m where m.deleted = 0;
create table if not exists member_application (
    id serial primary key,
    groupid integer not null default 0,
    uniquename text not null default '',
    memberid integer not null default 0
);
create table if not exists photo (
    id serial primary key, photoidfullpath text not null default '', albumdate integer not null default 0, deleted integer not null default 0
);
create table if not exists photo2member (
    memberid integer not null, groupid integer not null, photoid integer not null, deleted integer not null default 0
);

-- ---------------------------------------------------------------- courses (EduDoc, Member2EduDoc)
create table if not exists edu (
    id serial primary key,
    clientname text not null default '',
    parentid integer not null default 0,
    name text not null default '',
    startdt text not null default '',
    enddt text not null default '',
    rowindex integer not null default 0,
    comment text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default 0,
    cruserid text not null default '',
    upworkermemberid integer not null default 0,
    upuserid text not null default '',
    deleted integer not null default 0,
    path text not null default ''
);
create table if not exists 컨테이너.전도인table (
    id serial primary key,
    eduid integer not null default 0,
    memberid integer not null default 0,
    includedt timestamp,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    deletedyn integer not null default 0,
    crworkermemberid integer not null default 0,
    cruserid text not null default '',
    upworkermemberid integer not null default 0,
    upuserid text not null default '',
    folderduty text not null default '',
    rowindex integer not null default 0,
    etc1 text not null default '',
    etc2 text not null default '',
    etc3 text not null default '',
    isfinished integer not null default 0,
    modify text not null default ''
);
create table if not exists 컨테이너.발표 (memberid integer not null, eduid integer not null);
create or replace view b031_member_edu as
    select memberid, id as membereduid from 컨테이너.전도인table where deletedyn = 0;
create or replace view b030_member_edu_eduinfo as
    select id as membereduid, eduid as educoursecode from 컨테이너.전도인table where deletedyn = 0;

-- course rows of one member (Member2EduDoc.FindByMemberID: table "EduInfo" is read by the member report)
create or replace function 엑셀_전도전체이력_bymemberid(memberid integer)
returns table (eduid integer, memberid integer, name text, startdt text, enddt text, folderduty text,
               rowindex integer, etc1 text, etc2 text, etc3 text, isfinished integer, includedt timestamp)
language sql stable as $$
    select t.eduid, t.memberid, e.name, e.startdt, e.enddt, t.folderduty, t.rowindex, t.etc1, t.etc2, t.etc3, t.isfinished, t.includedt
    from 컨테이너.전도인table t join edu e on e.id = t.eduid
    where t.memberid = $1 and t.deletedyn = 0 order by e.startdt, e.name $$;
-- members of one course, with or without photo
create or replace function 엑셀_전도전체이력photo_byeduid(eduid integer)
returns table (eduid integer, memberid integer, membername text, gender text, duty text, mobilephone text,
               folderduty text, rowindex integer, etc1 text, etc2 text, etc3 text, isfinished integer, photo bytea)
language sql stable as $$
    select t.eduid, t.memberid, m.membername, m.gender, m.duty, m.mobilephone, t.folderduty, t.rowindex,
           t.etc1, t.etc2, t.etc3, t.isfinished, p.photo
    from 컨테이너.전도인table t join b003_member m on m.memberid = t.memberid
    left join b009_member_photo p on p.memberid = t.memberid
    where t.eduid = $1 and t.deletedyn = 0 order by t.rowindex, m.membername $$;
create or replace function 전도인table_update_byeduidmemberid(folderduty text, rowindex integer, etc1 text, etc2 text, etc3 text, upuserid text, eduid integer, memberid integer)
returns void language sql as $$
    update 컨테이너.전도인table set folderduty = $1, rowindex = $2, etc1 = $3, etc2 = $4, etc3 = $5, upuserid = $6, updatedt = localtimestamp
    where eduid = $7 and memberid = $8 and deletedyn = 0 $$;
create or replace function 전도인table_delete_byeduidmemberid(upuserid text, memberid integer, eduid integer)
returns void language sql as $$
    update 컨테이너.전도인table set deletedyn = 1, upuserid = $1, updatedt = localtimestamp
    where memberid = $2 and eduid = $3 and deletedyn = 0 $$;
create or replace function 엑셀_전도전체이력_dofinish(isfinished integer, etc1 text, upuserid text, memberid integer, eduid integer)
returns void language sql as $$
    update 컨테이너.전도인table set isfinished = $1, etc1 = $2, upuserid = $3, updatedt = localtimestamp
    where memberid = $4 and eduid = $5 and deletedyn = 0 $$;
create or replace function 전도인table_updatebysort(rowindex integer, upuserid text, memberid integer, eduid integer)
returns void language sql as $$
    update 컨테이너.전도인table set rowindex = $1, upuserid = $2, updatedt = localtimestamp
    where memberid = $3 and eduid = $4 and deletedyn = 0 $$;
create or replace function 전도인table_findbysmart()
returns setof 컨테이너.전도인table language sql stable as $$ select * from 컨테이너.전도인table where modify <> '' $$;
create or replace function 전도인table_clearbysmart()
returns void language sql as $$ update 컨테이너.전도인table set modify = '' where modify <> '' $$;

-- ---------------------------------------------------------------- visits (VisitDoc)
create table if not exists visit (
    visitid serial primary key,
    clientname text not null default '',
    memberid integer not null default 0,
    visitor text not null default '',
    category text not null default '',
    visitdt timestamp,
    subject text not null default '',
    comment text not null default '',
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default 0,
    cruserid text not null default '',
    upworkermemberid integer not null default 0,
    upuserid text not null default '',
    deleted integer not null default 0
);
create table if not exists position (
    clientname text not null default '',
    posid integer not null,
    position text not null default ''
);
create table if not exists constants (
    type text not null default '',
    clientname text not null default '',
    code text not null default '',
    code2 text not null default ''
);

-- ---------------------------------------------------------------- settings, permissions, sermons, schedule
-- column order matters: SettingDoc.Create inserts by position without a column list
create table if not exists clientsetting (
    clientname text not null default '',
    settingname text not null default '',
    settingvalue text not null default '',
    rowindex integer not null default 0,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    cruserid text not null default '',
    upuserid text not null default '',
    settingid serial primary key,
    modify text not null default ''
);

create table if not exists denyusers (
    denyusersid serial primary key,
    clientname text not null default '',
    denyuserid text not null default '',
    commandname text not null default '',
    createdt timestamp not null default localtimestamp,
    cruserid text not null default '',
    updatedt timestamp,
    upuserid text not null default ''
);

create table if not exists preachdoc (
    preachid serial primary key,
    userid text not null default '',
    subject text not null default '',
    preachrtf text not null default '',
    preachtxt text not null default '',
    preachdate timestamp,
    createdt timestamp not null default localtimestamp,
    updatedt timestamp not null default localtimestamp,
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);
create or replace function sppreachdoccreate(userid text, subject text, preachrtf text, preachtxt text, preachdate timestamp, cruserid text, upuserid text)
returns table (preachid integer) language sql as $$
    insert into preachdoc (userid, subject, preachrtf, preachtxt, preachdate, cruserid, upuserid)
    values ($1, $2, $3, $4, $5, $6, $7) returning preachid $$;
create or replace function sppreachdocupdate(userid text, subject text, preachrtf text, preachtxt text, preachdate timestamp, upuserid text, preachid integer)
returns void language sql as $$
    update preachdoc set userid = $1, subject = $2, preachrtf = $3, preachtxt = $4, preachdate = $5, upuserid = $6, updatedt = localtimestamp
    where preachid = $7 $$;
create or replace function sppreachdocfindbyidcase(preachid integer)
returns table (cnt bigint) language sql stable as $$ select count(*) from preachdoc where preachid = $1 $$;
create or replace function sppreachdocfindbyid(preachid integer)
returns setof preachdoc language sql stable as $$ select * from preachdoc where preachid = $1 $$;
create or replace function sppreachdocfindbyuserid(userid text)
returns setof preachdoc language sql stable as $$ select * from preachdoc where userid = $1 order by preachid desc $$;

create table if not exists tbscheduledoc (
    id serial primary key,
    clientuserid text not null default '',
    userid text not null default '',
    status integer not null default 0,
    subject text not null default '',
    description text not null default '',
    label integer not null default 0,
    starttime timestamp,
    endtime timestamp,
    location text not null default '',
    allday integer not null default 0,
    eventtype integer not null default 0,
    recurrenceinfo text not null default '',
    reminderinfo text not null default '',
    price double precision not null default 0,
    contactinfo text not null default '',
    users text not null default '',
    isopen integer not null default 0,
    alerttime integer not null default 0,
    alertmsg text not null default ''
);
-- ScheduleDoc.Create writes no ClientUserID, while the calendar reads a user's items by it: a new item
-- belongs to the client of its user
create or replace function tbscheduledoc_client() returns trigger language plpgsql as $$
begin
  if new.clientuserid = '' then
    new.clientuserid := coalesce((select compcd from sy_clientuser where userid = new.userid and deleted = 0 limit 1), '');
  end if;
  return new;
end $$;
drop trigger if exists tbscheduledoc_client on tbscheduledoc;
create trigger tbscheduledoc_client before insert on tbscheduledoc for each row execute function tbscheduledoc_client();
create table if not exists tbuser (
    clientname text not null default '',
    loginid text not null default '',
    username text not null default '',
    contactaddress text not null default '',
    contactemail text not null default '',
    contactphone text not null default ''
);

-- ---------------------------------------------------------------- Evrirel (care groups: pastor > manager > leader > members)
-- A folder group of type 'Folder' has a manager (ManagerID1) and a leader (JangroID1); its members are the care list.
create or replace function proc_man_evrirel_list_bypastor(clientname text, memberid integer)
returns table (mobilephones text) language sql stable as $$
    select string_agg(distinct m.mobilephone, ',')
    from member_group g join member2group mg on mg.groupid = g.id and mg.deleted = 0
    join b003_member m on m.memberid = mg.memberid and m.deleted = 0 and m.mobilephone <> ''
    where g.uniquename = $1 and ($2 in (g.managerid1, g.jangroid1)) $$;
create or replace function proc_man_evrirel_list_bymemberid(clientname text, memberid integer)
returns table (groupid integer, groupname text, managerid integer, managername text, jangroid integer, jangroname text)
language sql stable as $$
    select g.id, g.name, g.managerid1, mm.membername, g.jangroid1, jm.membername
    from member_group g join member2group mg on mg.groupid = g.id and mg.deleted = 0 and mg.memberid = $2
    left join b003_member mm on mm.memberid = g.managerid1
    left join b003_member jm on jm.memberid = g.jangroid1
    where g.uniquename = $1 $$;
create or replace function proc_man_evrirel_treebymemberid(clientname text, memberid integer)
returns table (id integer, parentid integer, name text, managerid integer, jangroid integer)
language sql stable as $$
    select g.id, g.parentid, g.name, g.managerid1, g.jangroid1 from member_group g
    where g.uniquename = $1 and ($2 in (g.managerid1, g.jangroid1)) order by g.rowindex, g.id $$;
create or replace function proc_man_evrirel_manager_find(clientname text)
returns table (memberid integer, membername text, groupcount bigint) language sql stable as $$
    select m.memberid, m.membername, count(*) from member_group g join b003_member m on m.memberid = g.managerid1
    where g.uniquename = $1 group by m.memberid, m.membername order by m.membername $$;
create or replace function proc_man_evrirel_leader_find(clientname text)
returns table (memberid integer, membername text, groupcount bigint) language sql stable as $$
    select m.memberid, m.membername, count(*) from member_group g join b003_member m on m.memberid = g.jangroid1
    where g.uniquename = $1 group by m.memberid, m.membername order by m.membername $$;
create or replace function proc_man_evrirel_all_find(clientname text)
returns table (groupid integer, groupname text, managerid integer, managername text, jangroid integer, jangroname text, membercount bigint)
language sql stable as $$
    select g.id, g.name, g.managerid1, mm.membername, g.jangroid1, jm.membername,
           (select count(*) from member2group mg where mg.groupid = g.id and mg.deleted = 0)
    from member_group g left join b003_member mm on mm.memberid = g.managerid1
    left join b003_member jm on jm.memberid = g.jangroid1
    where g.uniquename = $1 and (g.managerid1 <> 0 or g.jangroid1 <> 0) order by g.rowindex, g.id $$;
-- visits made in each week of the month ending at enddayofmonth, per care group manager
create or replace function proc_man_evrirel_stat_byweek(clientname text, enddayofmonth timestamp)
returns table (managerid integer, managername text, week integer, visitcount bigint) language sql stable as $$
    select g.managerid1, mm.membername, ((extract(day from v.visitdt)::integer - 1) / 7) + 1, count(*)
    from member_group g join b003_member mm on mm.memberid = g.managerid1
    join member2group mg on mg.groupid = g.id and mg.deleted = 0
    join visit v on v.memberid = mg.memberid and v.deleted = 0
    where g.uniquename = $1 and v.visitdt >= date_trunc('month', $2) and v.visitdt < $2 + interval '1 day'
    group by 1, 2, 3 order by 2, 3 $$;
create or replace function proc_man_evrirel_stat2_byweek(clientname text, enddayofmonth timestamp)
returns table (jangroid integer, jangroname text, week integer, visitcount bigint) language sql stable as $$
    select g.jangroid1, jm.membername, ((extract(day from v.visitdt)::integer - 1) / 7) + 1, count(*)
    from member_group g join b003_member jm on jm.memberid = g.jangroid1
    join member2group mg on mg.groupid = g.id and mg.deleted = 0
    join visit v on v.memberid = mg.memberid and v.deleted = 0
    where g.uniquename = $1 and v.visitdt >= date_trunc('month', $2) and v.visitdt < $2 + interval '1 day'
    group by 1, 2, 3 order by 2, 3 $$;

-- ---------------------------------------------------------------- attendance (AttendDoc, EduAttendDoc)
create table if not exists memberattendgroup (
    attendgroupid serial primary key,
    groupname text not null default '',
    agemmdd1 text not null default '',
    agevalue1 integer not null default 0,
    chkrate double precision not null default 0,
    chkcnt integer not null default 0,
    allcnt integer not null default 0
);
create table if not exists memberattendchk (
    attendchkid serial primary key,
    clientname text not null default '',
    chkdate timestamp,
    year integer, month integer, week integer, day integer,
    attendcategory text not null default '',
    attendgroupid integer not null default 0,
    memberid integer not null default 0,
    chk integer not null default 0,
    userchecked integer not null default 0,
    chkage integer, chkrate double precision,
    comment text not null default '',
    crmemberid integer, crworkermemberid integer, cruserid text, upmemberid integer, upworkermemberid integer, upuserid text,
    createdate timestamp, updatedate timestamp
);
create table if not exists teduattendchk (
    eduattendchkid serial primary key,
    chkdate timestamp, yr integer, mo integer, we integer, dy integer,
    eduid integer not null default 0, memberid integer not null default 0, chk integer not null default 0,
    comment text not null default '',
    createdt timestamp not null default localtimestamp, updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default 0, cruserid text not null default '',
    upworkermemberid integer not null default 0, upuserid text not null default '', deleted integer not null default 0
);
create table if not exists teduattendrate (
    eduattendrateid serial primary key, eduattendratemaxchkid serial,
    clientname text not null default '', chkdate timestamp, yr integer, mo integer, we integer, dy integer, eduid integer, memberid integer not null default 0,
    allcnt integer not null default 0, chkcnt integer not null default 0, chkrate double precision not null default 0,
    userchecked integer not null default 0,
    createdt timestamp not null default localtimestamp, updatedt timestamp not null default localtimestamp,
    crworkermemberid integer not null default 0, cruserid text not null default '',
    upworkermemberid integer not null default 0, upuserid text not null default ''
);
-- the check rows of each course date up to today (EduAttendDoc.ChkDatesByEduID)
create or replace view teduattendchkmaxdatetoday as
    select distinct on (eduid, chkdate) * from teduattendchk
    where deleted = 0 and chkdate <= localtimestamp order by eduid, chkdate, eduattendchkid desc;
-- certificate templates of the course attendance panel (EduCertDoc)
create table if not exists dfemutual_educert (
    edudfeid serial primary key, mutualrecordcode text not null default '', edufilecontent text not null default '',
    edudfename text not null default '', edupdd timestamp, edudfd timestamp, edudfedby text not null default '', edudfeud text not null default ''
);
-- course members as the attendance checks (EduAttendDoc) read them: the members of 컨테이너.전도인table
create or replace view tmember as
    select memberid, eduid, '' as outregdt, 0 as outregyn from 컨테이너.전도인table where deletedyn = 0;
-- courses with their year, members with their registration span, and the days the checks are kept on
create or replace view tedu as
    select id as eduid, clientname, name, coalesce(nullif(substr(startdt, 1, 4), '')::integer, 0) as yr from edu;
create or replace view viewallmemberkey as
    select m.memberid, m.birthlunar, substr(m.birthdate, 1, 4) as birthyear, substr(m.birthdate, 6, 2) as birthmonth,
           substr(m.birthdate, 9, 2) as birthday, m.birthdate as birthdate1, '' as birthdate2,
           m.membername, m.membernamereal as membernamecall, f.addrdong as dong, f.addrbunji as bunji, f.addrzip as zip, m.resno,
           to_char(m.entrydate, 'YYYY-MM-DD') as iniregdt, '2099-12-31'::text as outregdt,
           0 as outregyn, to_char(m.entrydate, 'YYYY-MM-DD') as membernoleavedt
    from b003_member m left join familyinfo f on f.familyinfoid = m.familyinfoid
    where m.deleted = 0;
create or replace view tcalendar as
    select e.clientname, d::timestamp as calendardt, to_char(d, 'YYYY-MM-DD') as calendarcode
    from (select distinct clientname from edu) e, generate_series('2000-01-01'::date, '2099-12-31'::date, interval '1 day') d;
create table if not exists teduattendweekchk (
    eduid integer, memberid integer, yr integer, we text, chk text, deleted integer not null default 0, updatedt timestamp
);
create table if not exists teduattendweekrate (
    eduid integer, memberid integer, allcnt integer not null default 0, chkcnt integer not null default 0, chkrate double precision not null default 0
);

-- ---------------------------------------------------------------- read by FamilyInfoDoc's age summaries and DenyUsersDoc
-- (only the columns these Docs read; created here when no other part made them)
create table if not exists client (familyinfoid integer not null, c_year1 integer not null default 0, c_year2 integer not null default 0);
create table if not exists church (clientname text not null default '', m_startbirthyear integer);
create table if not exists clientusers (clientname text not null default '', userpid integer);
-- Users: the program's users (DenyUsersDoc.FindByCommand joins the denied user IDs to their names)
create or replace view users as select userid, username, compcd as clientname from sy_clientuser;
-- Access InStr(text, value) as Member2GroupDoc.Delete writes it
create or replace function instr(text, integer) returns integer language sql immutable as 'select strpos($1, $2::text)';
-- B003_Member keeps its dates as the text the Docs write; FindByBirthDate compares them with dates
create or replace function text_ge_ts(text, timestamp) returns boolean language sql immutable as 'select nullif($1, '''')::timestamp >= $2';
create or replace function text_le_ts(text, timestamp) returns boolean language sql immutable as 'select nullif($1, '''')::timestamp <= $2';
-- and the other way round (EduAttendDoc.FindByEduID compares check dates with registration dates kept as text)
create or replace function ts_ge_text(timestamp, text) returns boolean language sql immutable as 'select $1 >= nullif($2, '''')::timestamp';
create or replace function ts_le_text(timestamp, text) returns boolean language sql immutable as 'select $1 <= nullif($2, '''')::timestamp';
do $$ begin
  if not exists (select 1 from pg_operator where oprname = '>=' and oprleft = 'text'::regtype and oprright = 'timestamp'::regtype) then
    create operator >= (leftarg = text, rightarg = timestamp, function = text_ge_ts);
    create operator <= (leftarg = text, rightarg = timestamp, function = text_le_ts);
  end if;
  if not exists (select 1 from pg_operator where oprname = '>=' and oprleft = 'timestamp'::regtype and oprright = 'text'::regtype) then
    create operator >= (leftarg = timestamp, rightarg = text, function = ts_ge_text);
    create operator <= (leftarg = timestamp, rightarg = text, function = ts_le_text);
  end if;
end $$;

-- ---------------------------------------------------------------- postal addresses (FindZip); shipped empty
create table if not exists zipcode (
    zipcode text not null default '',
    city text not null default '',
    gu text not null default '',
    dong text not null default '',
    bunji text not null default '',
    lat double precision,
    lon double precision
);

-- ---------------------------------------------------------------- the course's own procedures (Member2EduDoc.FindByEduID)
-- FindByEduID calls a procedure named after the course, "<EduID>_전도수료인도자ë§_ByEduID" (IsKorea) or
-- "<EduID>_전도수료인_ByEduID", with the course's ID: each course gets both when it is made; they list the
-- course's members as 엑셀_전도전체이력photo_ByEduID does.
create or replace function edu_procedures() returns trigger language plpgsql as $$
declare n text;
begin
  foreach n in array array[new.id || '_전도수료인도자ë§_byeduid', new.id || '_전도수료인_byeduid'] loop
    execute format('create or replace function %I(eduid integer) returns table (eduid integer, memberid integer, membername text, gender text, duty text, mobilephone text, '
      'folderduty text, rowindex integer, etc1 text, etc2 text, etc3 text, isfinished integer, photo bytea) '
      'language sql stable as ''select * from 엑셀_전도전체이력photo_byeduid($1)''', n);
  end loop;
  return new;
end $$;
drop trigger if exists edu_procedures on edu;
create trigger edu_procedures after insert on edu for each row execute function edu_procedures();
