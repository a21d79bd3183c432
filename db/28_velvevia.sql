-- The VelveVia web pages (028): the stored procedures their Docs call through the maker's data
-- service (sendmail.aspx / sendreplymail.aspx: SendMail.CreateMail), as PostgreSQL functions over
-- the member tables of 20_members.sql. Names are unquoted (lower-cased), as the OleDb stand-in calls them.

-- one member, with the spouse's and the family holder's names, and the photo when asked for
create or replace function usp_sk_member_findbyid(memberid integer, photo boolean)
returns table (memberid integer, familyinfoid integer, membername text, membernamedup text, membernamereal text,
               spousememberid integer, spousemembername text, gender text, familyrelation text, familyholdername text,
               birthdate text, birthlunar text, mobilephone text, marriage text, weddingdate text, manager text,
               memberno text, entrydate timestamp, entrykind text, memberkind text, duty text, dutydate text,
               shin text, shindate text, shincomment text, job text, education text, car text, email text,
               membercomment text, guide1 text, guide2 text, resno text, createdt timestamp, updatedt timestamp,
               crworkermemberid integer, cruserid text, upworkermemberid integer, upuserid text, deleted integer,
               deletedcomment text, deleteddate timestamp, rowindex integer, faithstart text, photo bytea)
language sql stable as $$
    select m.memberid, m.familyinfoid, m.membername, m.membernamedup, m.membernamereal,
           m.spousememberid, s.membername, m.gender, m.familyrelation, h.membername,
           m.birthdate, m.birthlunar, m.mobilephone, m.marriage, m.weddingdate, m.manager,
           m.memberno, m.entrydate, m.entrykind, m.memberkind, m.duty, m.dutydate,
           m.shin, m.shindate, m.shincomment, m.job, m.education, m.car, m.email,
           m.membercomment, m.guide1, m.guide2, m.resno, m.createdt, m.updatedt,
           m.crworkermemberid, m.cruserid, m.upworkermemberid, m.upuserid, m.deleted,
           m.deletedcomment, m.deleteddate, m.rowindex, m.faithstart, case when $2 then p.photo end
    from b003_member m
    left join b003_member s on s.memberid = m.spousememberid
    left join familyinfo f on f.familyinfoid = m.familyinfoid
    left join b003_member h on h.memberid = f.familyholderid
    left join b009_member_photo p on p.memberid = m.memberid
    where m.memberid = $1 $$;

-- one household (FamilyInfoDoc.FindByID, Procedures.FamilyInfoProc)
create or replace function usp_familyinfo_findbyid(familyinfoid integer)
returns table (clientname text, familyinfoid integer, familyholderid integer, familyholdername text, familyphone text,
               country text, addrzip text, addrcity text, addrgu text, addrdong text, addrbunji text, familycomment text,
               createdt timestamp, updatedt timestamp, crworkermemberid integer, cruserid text,
               upworkermemberid integer, upuserid text, deleted integer)
language sql stable as $$
    select f.clientname, f.familyinfoid, f.familyholderid, h.membername, f.familyphone,
           f.country, f.addrzip, f.addrcity, f.addrgu, f.addrdong, f.addrbunji, f.familycomment,
           f.createdt, f.updatedt, f.crworkermemberid, f.cruserid, f.upworkermemberid, f.upuserid, f.deleted
    from familyinfo f left join b003_member h on h.memberid = f.familyholderid
    where f.familyinfoid = $1 $$;

-- the members of one household (MemberDoc.FindByFamilyInfoID)
create or replace function usp_my_member_findbyfamilyinfoid(familyinfoid integer)
returns table (memberid integer, familyinfoid integer, membername text, membernamereal text, familyrelation text,
               gender text, birthdate text, mobilephone text, rowindex integer)
language sql stable as $$
    select m.memberid, m.familyinfoid, m.membername, m.membernamereal, m.familyrelation,
           m.gender, m.birthdate, m.mobilephone, m.rowindex
    from b003_member m
    where m.familyinfoid = $1 and m.deleted = 0
    order by m.rowindex, m.memberid $$;

-- the courses of one member (Member2EduDoc.FindByMemberID; each row is read by EduDoc.Row2Doc)
create or replace function member2edudoc_memberid(memberid integer)
returns table (eduid integer, memberid integer, edudocid integer, name text, startdt text, enddt text, path text,
               folderduty text, includedt timestamp, isfinished integer, rowindex integer)
language sql stable as $$
    select t.eduid, t.memberid, e.id, e.name, e.startdt, e.enddt, e.path,
           t.folderduty, t.includedt, t.isfinished, t.rowindex
    from 컨테이너.전도인table t join edu e on e.id = t.eduid
    where t.memberid = $1 and t.deletedyn = 0 and e.deleted = 0
    order by e.startdt, e.name $$;

-- the groups of one member (Member2GroupDoc.FindByMemberID; each row is read by GroupDoc.Row2Doc)
create or replace function spvelvevia_member2group_doc_findbymemberid(memberid integer)
returns table (groupid integer, memberid integer, id integer, parentid integer, name text, type text, rootid integer,
               path text, folderduty text, rowindex integer, createdt timestamp, updatedt timestamp)
language sql stable as $$
    select mg.groupid, mg.memberid, g.id, g.parentid, g.name, g.type, g.rootid,
           g.path, mg.folderduty, mg.rowindex, mg.createdt, mg.updatedt
    from member2group mg join member_group g on g.id = mg.groupid
    where mg.memberid = $1 and mg.deleted = 0 and g.deleted = 0
    order by mg.rowindex, g.path $$;

-- one visit (VisitDoc.FindByID)
create or replace function sp_visit_get(visitid integer)
returns table (visitid integer, memberid integer, membername text, visitor text, visitdt timestamp, category text,
               subject text, comment text, createdt timestamp, updatedt timestamp, crworkermemberid integer,
               cruserid text, upworkermemberid integer, upuserid text, deleted integer)
language sql stable as $$
    select v.visitid, v.memberid, m.membername, v.visitor, v.visitdt, v.category,
           v.subject, v.comment, v.createdt, v.updatedt, v.crworkermemberid,
           v.cruserid, v.upworkermemberid, v.upuserid, v.deleted
    from visit v left join b003_member m on m.memberid = v.memberid
    where v.visitid = $1 $$;
