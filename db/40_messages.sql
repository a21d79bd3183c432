-- Part "messages" (008, 021): the message tables and the stored procedures the 008/021 Doc classes call,
-- written as PostgreSQL functions from their callers.
-- Naming: a procedure name as the code writes it, with [ ] and "dbo." removed, lower-cased (quoted where
-- it starts with a digit or "@"); parameters are the code's names without "@", lower-cased, passed by name.
-- Result columns carry the names the Doc classes' Row2Doc and the screens' grids read.
-- Docs on Base reach these through stubs/OleDb; Docs on BaseMinistry through the vendor stand-in (same database).

create table if not exists message (
    messageid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    returnphone text not null default '',
    senddate timestamp not null default now(),
    msg text not null default '',
    reserve boolean not null default false,
    reservetime timestamp,
    securekey text not null default '',
    securestatus text not null default '',
    messagetype text not null default '',
    cost double precision not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted boolean not null default false
);

create table if not exists message2user (
    message2userid serial primary key,
    messageid integer not null,
    messageuserid text not null default '',
    membername text not null default '',
    mobilephone text not null default '',
    memberid integer not null default 0,
    callname text not null default '',
    cost double precision not null default 0
);

-- What the SMS service was handed (ZALVANEX_SEND_MESSAGE*): one row a recipient.
create table if not exists message_send (
    messagesendid serial primary key,
    messageid integer not null,
    kind text not null,
    req_date timestamp,
    call_from text not null default '',
    call_to text not null default '',
    sms_txt text not null default '',
    mms_subject text not null default '',
    mms_body text not null default '',
    file_type1 text not null default '',
    file_name1 text not null default '',
    service_dep1 text not null default '',
    isreq boolean not null default false,
    status text not null default 'WAIT',
    createdt timestamp not null default now()
);

create table if not exists messageuser (
    messageuserid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    passwd text not null default '',
    cash double precision not null default 0,
    sentcnt integer not null default 0,
    remaincnt integer not null default 0,
    address text not null default '',
    phone text not null default '',
    mobile text not null default '',
    username text not null default '',
    crdate timestamp not null default now(),
    "update" timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted boolean not null default false
);

create table if not exists message_charge (
    messagechargeid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    chargedt timestamp not null default now(),
    chargecash double precision not null default 0,
    status text not null default 'N',
    crdatetime timestamp not null default now(),
    updatetime timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted boolean not null default false,
    chargemethod text not null default '',
    chargeusername text not null default '',
    chargeuserid text not null default '',
    chargekey text not null default '',
    mobilephone text not null default '',
    tid text not null default ''
);

create table if not exists returnphone (
    returnphoneid serial primary key,
    userid text not null default '',
    status text not null default '',
    username text not null default '',
    returnphone text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    deleted boolean not null default false,
    sort integer not null default 0,
    ismaster boolean not null default false,
    device text not null default '',
    isphonecert boolean not null default false,
    ismobilecert boolean not null default false,
    owner text not null default '',
    isfinish boolean not null default false,
    certdt text not null default '',
    certfilepath text not null default '',
    certfilename text not null default ''
);

create table if not exists sms_return_phone_cert (
    return_phone_cert_id serial primary key,
    order_idxx text not null default '',
    user_name text not null default '',
    birth_day text not null default '',
    sex_code text not null default '',
    local_code text not null default '',
    phone_no text not null default '',
    res_cd text not null default '',
    res_msg text not null default '',
    client_key text not null default '',
    reg_user text not null default '',
    user_mobilephone text not null default '',
    mod_user text not null default '',
    deleted boolean not null default false,
    createdt timestamp not null default now()
);

create table if not exists messagephonecert (
    messagephonecertid serial primary key,
    clientname text not null default '',
    dbname text not null default '',
    ordridxx text not null default '',
    rescd text not null default '',
    resmsg text not null default '',
    username text not null default '',
    birthday text not null default '',
    sexcode text not null default '',
    localcode text not null default '',
    phoneno text not null default '',
    commid text not null default '',
    createuser text not null default '',
    createdate timestamp not null default now(),
    updateuser text not null default '',
    updatedate timestamp not null default now(),
    deleted boolean not null default false
);

create table if not exists smsaddress (
    smsaddressid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    smscategory text not null default '',
    smsname text not null default '',
    smsmobilephone text not null default '',
    smsduty text not null default '',
    deleted boolean not null default false,
    deleteduserid text not null default ''
);

-- ---------------------------------------------------------------- MessageDoc
create or replace function "22_webservice_createmessage"(clientname text, userid text, returnphone text, msg text,
    reserve boolean, reservetime timestamp, messagetype text, cost double precision, cruserid text, upuserid text,
    deleted boolean) returns integer language plpgsql as $$
#variable_conflict use_variable
declare newid integer;
begin
    insert into message (clientname, userid, returnphone, msg, reserve, reservetime, messagetype, cost, cruserid, upuserid, deleted)
    values (clientname, userid, returnphone, msg, reserve, reservetime, messagetype, cost, cruserid, upuserid, deleted)
    returning messageid into newid;
    return newid;
end $$;

create or replace function "03_message_delete"(messageid integer) returns void language plpgsql as $$
#variable_conflict use_variable
begin
    update message m set deleted = true, updatedt = now() where m.messageid = messageid;
end $$;

create or replace function "03_message_getserverdate"() returns timestamp language sql as $$ select localtimestamp $$;

-- One row a message, with the recipients' names and numbers for the result list.
create or replace function message_rows(p_clientname text, p_userid text, p_sendmonth text, p_messagetype text)
returns table ("MessageID" integer, "ClientName" text, "UserID" text, "ReturnPhone" text, "SendDate" timestamp,
    "Msg" text, "Message" text, "Reserve" boolean, "ReserveTime" timestamp, "MessageType" text, "smstype" text,
    "Cost" double precision, "SendDateStr" text, "strMessage" text, "DestName" text, "StatusDesc" text, "SRC" text,
    "Deleted" boolean) language sql stable as $$
    select m.messageid, m.clientname, m.userid, m.returnphone, m.senddate, m.msg, m.msg, m.reserve, m.reservetime,
           m.messagetype, m.messagetype, m.cost, to_char(m.senddate, 'YYYY-MM-DD HH24:MI'),
           (select string_agg(u.membername || ' ' || u.mobilephone, E'\n' order by u.message2userid) from message2user u where u.messageid = m.messageid),
           (select string_agg(u.membername, ', ' order by u.message2userid) from message2user u where u.messageid = m.messageid),
           coalesce((select string_agg(distinct s.status, ',') from message_send s where s.messageid = m.messageid), ''),
           m.returnphone, m.deleted
    from message m
    where not m.deleted and m.clientname = p_clientname
      and (p_userid is null or m.userid = p_userid)
      and (coalesce(p_sendmonth, '') = '' or to_char(m.senddate, 'YYYYMM') = p_sendmonth)
      and (coalesce(p_messagetype, '') = '' or m.messagetype = p_messagetype)
    order by m.messageid
$$;

create or replace function "21_webservice_sendmonthbyclientname"(clientname text, sendmonth text default null, messagetype text default null)
returns table ("MessageID" integer, "ClientName" text, "UserID" text, "ReturnPhone" text, "SendDate" timestamp,
    "Msg" text, "Message" text, "Reserve" boolean, "ReserveTime" timestamp, "MessageType" text, "smstype" text,
    "Cost" double precision, "SendDateStr" text, "strMessage" text, "DestName" text, "StatusDesc" text, "SRC" text,
    "Deleted" boolean) language sql stable as $$ select * from message_rows($1, null, $2, $3) $$;

create or replace function "21_webservice_sendmonthbyuserid"(clientname text, userid text, sendmonth text default null, messagetype text default null)
returns table ("MessageID" integer, "ClientName" text, "UserID" text, "ReturnPhone" text, "SendDate" timestamp,
    "Msg" text, "Message" text, "Reserve" boolean, "ReserveTime" timestamp, "MessageType" text, "smstype" text,
    "Cost" double precision, "SendDateStr" text, "strMessage" text, "DestName" text, "StatusDesc" text, "SRC" text,
    "Deleted" boolean) language sql stable as $$ select * from message_rows($1, $2, $3, $4) $$;

create or replace function "10_message_findbyid"(messageid integer)
returns table ("MessageID" integer, "ClientName" text, "UserID" text, "ReturnPhone" text, "SendDate" timestamp,
    "Msg" text, "Reserve" boolean, "ReserveTime" timestamp, "SecureKey" text, "SecureStatus" text, "MessageType" text,
    "Cost" double precision, "Createdt" timestamp, "Updatedt" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$
    select messageid, clientname, userid, returnphone, senddate, msg, reserve, reservetime, securekey, securestatus,
           messagetype, cost, createdt, updatedt, cruserid, upuserid, deleted from message where messageid = $1
$$;

create or replace function "10_message_findbysecurekey"(securekey text)
returns table ("MessageID" integer, "ClientName" text, "UserID" text, "ReturnPhone" text, "SendDate" timestamp,
    "Msg" text, "Reserve" boolean, "ReserveTime" timestamp, "SecureKey" text, "SecureStatus" text, "MessageType" text,
    "Cost" double precision, "Createdt" timestamp, "Updatedt" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$
    select messageid, clientname, userid, returnphone, senddate, msg, reserve, reservetime, securekey, securestatus,
           messagetype, cost, createdt, updatedt, cruserid, upuserid, deleted from message where securekey = $1
$$;

-- ---------------------------------------------------------------- Message2UserDoc
create or replace function "@insert_message2user"(messageid integer, messageuserid text, membername text,
    mobilephone text, memberid integer, callname text, cost double precision) returns integer language sql as $$
    insert into message2user (messageid, messageuserid, membername, mobilephone, memberid, callname, cost)
    values ($1, coalesce($2, ''), coalesce($3, ''), coalesce($4, ''), coalesce($5, 0), coalesce($6, ''), coalesce($7, 0))
    returning message2userid
$$;

create or replace function "@select_message2user_by_message2userid"(message2userid integer)
returns table ("Message2UserID" integer, "MessageID" integer, "MessageUserID" text, "MemberName" text,
    "MobilePhone" text, "CallName" text, "MemberID" integer, "Cost" double precision)
language sql stable as $$
    select message2userid, messageid, messageuserid, membername, mobilephone, callname, memberid, cost
    from message2user where message2userid = $1
$$;

-- The recipient table of the compose screen: MemberID, MemberName, CallName, MobilePhone in this order
-- (the screen adds rows by position); MemberNameReal stands as the call name.
create or replace function "@find_member_by_memberid"(memberid integer)
returns table ("MemberID" integer, "MemberName" text, "CallName" text, "MobilePhone" text)
language plpgsql stable as $$
#variable_conflict use_variable
begin
    return query select m.memberid::integer, m.membername::text, m.membernamereal::text, m.mobilephone::text
                 from b003_member m where m.memberid = memberid;
end $$;

create or replace function "@select_message2user_by_messageid"(messageid integer)
returns table ("Message2UserID" integer, "MessageID" integer, "MemberID" integer, "MemberName" text,
    "CallName" text, "MobilePhone" text, "Cost" double precision, "IssueDate" timestamp, "Name" text, "MessageUserID" text)
language sql stable as $$
    select u.message2userid, u.messageid, u.memberid, u.membername, u.callname, u.mobilephone, u.cost,
           m.senddate, u.membername, u.messageuserid
    from message2user u join message m on m.messageid = u.messageid
    where u.messageid = $1 order by u.message2userid
$$;

create or replace function "@select_result_by_message"(messageid integer, sendmonthname text)
returns table ("Message2UserID" integer, "MessageID" integer, "MemberID" integer, "MemberName" text,
    "CallName" text, "MobilePhone" text, "Cost" double precision, "IssueDate" timestamp, "Name" text, "StatusDesc" text)
language sql stable as $$
    select u.message2userid, u.messageid, u.memberid, u.membername, u.callname, u.mobilephone, u.cost, m.senddate,
           u.membername,
           coalesce((select s.status from message_send s where s.messageid = u.messageid and s.call_to = u.mobilephone
                     order by s.messagesendid desc limit 1), '')
    from message2user u join message m on m.messageid = u.messageid
    where u.messageid = $1 and (coalesce($2, '') = '' or to_char(m.senddate, 'YYYYMM') = $2)
    order by u.message2userid
$$;

-- ---------------------------------------------------------------- MessageSendDoc (the SMS service's queue)
create or replace function message_send_queue(p_kind text, p_messageid integer, p_req_date timestamp, p_call_from text,
    p_sms_txt text, p_mms_subject text, p_mms_body text, p_file_type1 text, p_file_name1 text, p_service_dep1 text,
    p_isreq boolean) returns integer language plpgsql as $$
declare n integer;
begin
    if not exists (select 1 from message where messageid = p_messageid) then
        raise exception 'message % not found', p_messageid;
    end if;
    insert into message_send (messageid, kind, req_date, call_from, call_to, sms_txt, mms_subject, mms_body,
                              file_type1, file_name1, service_dep1, isreq)
    select p_messageid, p_kind, p_req_date, coalesce(p_call_from, ''), u.mobilephone,
           replace(replace(coalesce(p_sms_txt, ''), 'SMSCallName', u.callname), 'SMSRecver', u.membername),
           coalesce(p_mms_subject, ''),
           replace(replace(coalesce(p_mms_body, ''), 'SMSCallName', u.callname), 'SMSRecver', u.membername),
           coalesce(p_file_type1, ''), coalesce(p_file_name1, ''), coalesce(p_service_dep1, ''), coalesce(p_isreq, false)
    from message2user u where u.messageid = p_messageid order by u.message2userid;
    get diagnostics n = row_count;
    update message set securestatus = 'SEND', updatedt = now() where messageid = p_messageid;
    return n;
end $$;

-- The service takes a handed-over message's cost from the client's SMS account (MessageUserDoc.Cash).
create or replace function message_send_pay(p_messageid integer, p_count integer) returns integer language sql as $$
    update messageuser u set cash = u.cash - m.cost, sentcnt = u.sentcnt + p_count, "update" = now()
    from message m
    where m.messageid = p_messageid
      and u.messageuserid = (select x.messageuserid from messageuser x
                             where not x.deleted and x.clientname = m.clientname order by x.messageuserid limit 1);
    select p_count
$$;

create or replace function zalvanex_send_message(messageid integer, req_date timestamp, call_from text, sms_txt text, isreq boolean)
returns integer language sql as $$ select message_send_pay($1, message_send_queue('SMS', $1, $2, $3, $4, '', '', '', '', '', $5)) $$;

create or replace function zalvanex_send_message_lms(messageid integer, req_date timestamp, call_from text, mms_body text,
    mms_subject text, isreq boolean)
returns integer language sql as $$ select message_send_pay($1, message_send_queue('LMS', $1, $2, $3, '', $5, $4, '', '', '', $6)) $$;

create or replace function zalvanex_send_message_mms(messageid integer, req_date timestamp, call_from text, mms_body text,
    mms_subject text, file_type1 text, file_name1 text, service_dep1 text, isreq boolean)
returns integer language sql as $$ select message_send_pay($1, message_send_queue('MMS', $1, $2, $3, '', $5, $4, $6, $7, $8, $9)) $$;

create or replace function zalvanex_pcqrcode_insert(messageid integer, req_date timestamp, call_from text, mms_body text,
    mms_subject text, isreq boolean)
returns integer language sql as $$ select message_send_pay($1, message_send_queue('QRCODE', $1, $2, $3, '', $5, $4, '', '', '', $6)) $$;

-- ---------------------------------------------------------------- MessageUserDoc (SMS account and its cash)
create or replace function smsinsmessageuser_2014(clientname text, userid text, passwd text, cash double precision,
    sentcnt integer, remaincnt integer, address text, phone text, mobile text, username text, cruserid text,
    upuserid text, deleted boolean) returns integer language sql as $$
    insert into messageuser (clientname, userid, passwd, cash, sentcnt, remaincnt, address, phone, mobile, username,
                             cruserid, upuserid, deleted)
    values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12, $13) returning messageuserid
$$;

create or replace function smsupdmessageuser_2014(messageuserid integer, clientname text, userid text, passwd text,
    cash double precision, sentcnt integer, remaincnt integer, address text, phone text, mobile text, username text,
    upuserid text, deleted boolean) returns integer language sql as $$
    update messageuser set clientname = $2, userid = $3, passwd = $4, cash = $5, sentcnt = $6, remaincnt = $7,
           address = $8, phone = $9, mobile = $10, username = $11, upuserid = $12, deleted = $13, "update" = now()
    where messageuserid = $1 returning messageuserid
$$;

create or replace function smsdelmessageuser_2014(messageuserid integer, upuserid text) returns integer language sql as $$
    update messageuser set deleted = true, upuserid = $2, "update" = now() where messageuserid = $1 returning messageuserid
$$;

create or replace function messageuser_rows(p_messageuserid integer, p_clientname text, p_userid text)
returns table ("MessageUserID" integer, "ClientName" text, "UserID" text, "Passwd" text, "UserName" text,
    "Address" text, "Phone" text, "Mobile" text, "Cash" double precision, "SentCnt" integer, "RemainCnt" integer,
    "SentCash" double precision, "CrDate" timestamp, "UpDate" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$
    select u.messageuserid, u.clientname, u.userid, u.passwd, u.username, u.address, u.phone, u.mobile,
           u.cash,
           u.sentcnt, u.remaincnt,
           coalesce((select sum(m.cost) from message m where m.clientname = u.clientname and not m.deleted), 0),
           u.crdate, u."update", u.cruserid, u.upuserid, u.deleted
    from messageuser u
    where not u.deleted and (p_messageuserid is null or u.messageuserid = p_messageuserid)
      and (p_clientname is null or u.clientname = p_clientname) and (p_userid is null or u.userid = p_userid)
    order by u.messageuserid
$$;

create or replace function smsselmessageuser_2014(messageuserid integer)
returns table ("MessageUserID" integer, "ClientName" text, "UserID" text, "Passwd" text, "UserName" text,
    "Address" text, "Phone" text, "Mobile" text, "Cash" double precision, "SentCnt" integer, "RemainCnt" integer,
    "SentCash" double precision, "CrDate" timestamp, "UpDate" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$ select * from messageuser_rows($1, null, null) $$;

create or replace function smsselmessageuser2_2014(clientname text, userid text)
returns table ("MessageUserID" integer, "ClientName" text, "UserID" text, "Passwd" text, "UserName" text,
    "Address" text, "Phone" text, "Mobile" text, "Cash" double precision, "SentCnt" integer, "RemainCnt" integer,
    "SentCash" double precision, "CrDate" timestamp, "UpDate" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$ select * from messageuser_rows(null, $1, $2) $$;

create or replace function smsselmessageuser3_2014(clientname text)
returns table ("MessageUserID" integer, "ClientName" text, "UserID" text, "Passwd" text, "UserName" text,
    "Address" text, "Phone" text, "Mobile" text, "Cash" double precision, "SentCnt" integer, "RemainCnt" integer,
    "SentCash" double precision, "CrDate" timestamp, "UpDate" timestamp, "CrUserID" text, "UpUserID" text, "Deleted" boolean)
language sql stable as $$ select * from messageuser_rows(null, $1, null) $$;

create or replace function msg_checkuserid_2014(clientname text, userid text) returns integer language sql stable as $$
    select count(*)::integer from messageuser u where not u.deleted and u.clientname = $1 and u.userid = $2
$$;

-- ---------------------------------------------------------------- MessageChargeDoc (credit requests; a request stays unpaid, 'N')
create or replace function message_charge_create(clientname text, userid text, chargecash double precision, cruserid text,
    upuserid text, deleted boolean, chargemethod text, chargeusername text, chargeuserid text)
returns integer language sql as $$
    insert into message_charge (clientname, userid, chargecash, status, cruserid, upuserid, deleted, chargemethod,
                                chargeusername, chargeuserid, chargekey)
    values ($1, $2, $3, 'N', $4, $5, $6, $7, $8, $9, md5(random()::text || clock_timestamp()::text))
    returning messagechargeid
$$;

create or replace function message_charge_update(messagechargeid integer, clientname text, userid text, chargedt timestamp,
    chargecash double precision, status text, upuserid text, deleted boolean) returns integer language sql as $$
    update message_charge set clientname = $2, userid = $3, chargedt = $4, chargecash = $5, status = $6, upuserid = $7,
           deleted = $8, updatetime = now() where messagechargeid = $1 returning messagechargeid
$$;

-- Confirming a charge is the service's side (a deposit seen); the desktop program has no caller.
create or replace function message_charge_confirm(messagechargeid integer, status text, upuserid text, tid text)
returns void language sql as $$
    update message_charge set status = $2, upuserid = $3, tid = $4, updatetime = now() where messagechargeid = $1
$$;

create or replace function message_charge_rows(p_id integer, p_clientname text, p_userid text, p_startdt text, p_enddt text,
    p_status text, p_chargeusername text, p_chargekey text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$
    select c.messagechargeid, c.clientname, c.userid, c.chargedt, c.chargedt, c.chargecash, c.chargecash, c.status,
           c.crdatetime, c.updatetime, c.cruserid, c.upuserid, c.deleted, c.chargemethod, c.chargeusername,
           c.chargeuserid, c.chargekey, c.mobilephone, c.tid
    from message_charge c
    where not c.deleted and (p_id is null or c.messagechargeid = p_id)
      and (p_clientname is null or c.clientname = p_clientname) and (p_userid is null or c.userid = p_userid)
      and (coalesce(p_startdt, '') = '' or c.chargedt >= p_startdt::date)
      and (coalesce(p_enddt, '') = '' or c.chargedt < p_enddt::date + 1)
      and (coalesce(p_status, '') = '' or c.status = p_status)
      and (p_chargeusername is null or c.chargeusername like '%' || p_chargeusername || '%')
      and (p_chargekey is null or c.chargekey = p_chargekey)
    order by c.messagechargeid desc
$$;

create or replace function message_charge_findbyuserid(clientname text, userid text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows(null, $1, $2, null, null, null, null, null) $$;

create or replace function message_charge_findbyclientname(clientname text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows(null, $1, null, null, null, null, null, null) $$;

create or replace function message_charge_findbychargedts(startdt text, enddt text, status text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows(null, null, null, $1, $2, $3, null, null) $$;

create or replace function message_charge_findbychargeusername(chargeusername text, status text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows(null, null, null, null, null, $2, $1, null) $$;

create or replace function message_charge_findbykey(messagechargeid integer)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows($1, null, null, null, null, null, null, null) $$;

create or replace function message_charge_findbychargekey(chargekey text)
returns table ("MessageChargeID" integer, "ClientName" text, "UserID" text, "ChargeDt" timestamp, "Day" timestamp,
    "ChargeCash" double precision, "Fee" double precision, "Status" text, "CrDateTime" timestamp, "UpDateTime" timestamp,
    "CrUserID" text, "UpUserID" text, "Deleted" boolean, "ChargeMethod" text, "ChargeUserName" text, "ChargeUserID" text,
    "ChargeKey" text, "MobilePhone" text, "Tid" text)
language sql stable as $$ select * from message_charge_rows(null, null, null, null, null, null, null, $1) $$;

-- ---------------------------------------------------------------- ReturnPhoneDoc (sender numbers; UserId holds the client name)
create or replace function returnphone_rows(p_userid text, p_ismaster boolean)
returns table ("ReturnPhoneId" integer, "UserId" text, "Status" text, "UserName" text, "ReturnPhone" text,
    "Createdt" timestamp, "Updatedt" timestamp, "Deleted" boolean, "Sort" integer, "IsMaster" boolean, "Device" text,
    "IsPhoneCert" boolean, "IsMobileCert" boolean, "Owner" text, "IsFinish" boolean, "Certdt" text,
    "CertFilePath" text, "CertFileName" text)
language sql stable as $$
    select r.returnphoneid, r.userid, r.status, r.username, r.returnphone, r.createdt, r.updatedt, r.deleted, r.sort,
           r.ismaster, r.device, r.isphonecert, r.ismobilecert, r.owner, r.isfinish, r.certdt, r.certfilepath, r.certfilename
    from returnphone r
    where not r.deleted and (p_userid is null or r.userid = p_userid) and (p_ismaster is null or r.ismaster = p_ismaster)
    order by r.sort, r.returnphoneid
$$;

create or replace function returnphone_findismasterbycriteria(userid text)
returns table ("ReturnPhoneId" integer, "UserId" text, "Status" text, "UserName" text, "ReturnPhone" text,
    "Createdt" timestamp, "Updatedt" timestamp, "Deleted" boolean, "Sort" integer, "IsMaster" boolean, "Device" text,
    "IsPhoneCert" boolean, "IsMobileCert" boolean, "Owner" text, "IsFinish" boolean, "Certdt" text,
    "CertFilePath" text, "CertFileName" text)
language sql stable as $$ select * from returnphone_rows($1, true) $$;

create or replace function returnphone_findall()
returns table ("ReturnPhoneId" integer, "UserId" text, "Status" text, "UserName" text, "ReturnPhone" text,
    "Createdt" timestamp, "Updatedt" timestamp, "Deleted" boolean, "Sort" integer, "IsMaster" boolean, "Device" text,
    "IsPhoneCert" boolean, "IsMobileCert" boolean, "Owner" text, "IsFinish" boolean, "Certdt" text,
    "CertFilePath" text, "CertFileName" text)
language sql stable as $$ select * from returnphone_rows(null, null) $$;

create or replace function returnphone_findbyuseridcriteria(userid text)
returns table ("ReturnPhoneId" integer, "UserId" text, "Status" text, "UserName" text, "ReturnPhone" text,
    "Createdt" timestamp, "Updatedt" timestamp, "Deleted" boolean, "Sort" integer, "IsMaster" boolean, "Device" text,
    "IsPhoneCert" boolean, "IsMobileCert" boolean, "Owner" text, "IsFinish" boolean, "Certdt" text,
    "CertFilePath" text, "CertFileName" text)
language sql stable as $$ select * from returnphone_rows($1, null) $$;

create or replace function returnphone_findbyclientname(udname text)
returns table ("ReturnPhoneId" integer, "UserId" text, "Status" text, "UserName" text, "ReturnPhone" text,
    "Createdt" timestamp, "Updatedt" timestamp, "Deleted" boolean, "Sort" integer, "IsMaster" boolean, "Device" text,
    "IsPhoneCert" boolean, "IsMobileCert" boolean, "Owner" text, "IsFinish" boolean, "Certdt" text,
    "CertFilePath" text, "CertFileName" text)
language sql stable as $$ select * from returnphone_rows($1, null) $$;

create or replace function returnphone_create(userid text, status text, returnphone text, sort integer, ismaster boolean,
    device text, isphonecert boolean, ismobilecert boolean, owner text, isfinish boolean, certdt text,
    certfilepath text, certfilename text) returns integer language sql as $$
    insert into returnphone (userid, status, returnphone, sort, ismaster, device, isphonecert, ismobilecert, owner,
                             isfinish, certdt, certfilepath, certfilename)
    values ($1, coalesce($2, ''), $3, coalesce($4, 0), coalesce($5, false), coalesce($6, ''), coalesce($7, false),
            coalesce($8, false), coalesce($9, ''), coalesce($10, false), coalesce($11, ''), coalesce($12, ''), coalesce($13, ''))
    returning returnphoneid
$$;

create or replace function returnphone_update(returnphoneid integer, userid text, status text, returnphone text, sort integer,
    ismaster boolean, device text, isphonecert boolean, ismobilecert boolean, owner text, isfinish boolean, certdt text,
    certfilepath text, certfilename text) returns integer language sql as $$
    update returnphone set userid = $2, status = coalesce($3, ''), returnphone = $4, sort = coalesce($5, 0),
           ismaster = coalesce($6, false), device = coalesce($7, ''), isphonecert = coalesce($8, false),
           ismobilecert = coalesce($9, false), owner = coalesce($10, ''), isfinish = coalesce($11, false),
           certdt = coalesce($12, ''), certfilepath = coalesce($13, ''), certfilename = coalesce($14, ''), updatedt = now()
    where returnphoneid = $1 returning returnphoneid
$$;

create or replace function returnphone_delete(returnphoneid integer, userid text) returns void language sql as $$
    update returnphone set deleted = true, updatedt = now() where returnphoneid = $1 and userid = $2
$$;

create or replace function updreturnphonesortbyid_save(returnphoneid integer, sort integer, userid text) returns integer language sql as $$
    update returnphone set sort = $2, updatedt = now() where returnphoneid = $1 and userid = $3 returning returnphoneid
$$;

-- One master number a client: the given row becomes the master, the client's other rows lose it.
create or replace function returnphone_updatebyismaster(returnphoneid integer) returns integer language sql as $$
    update returnphone r set ismaster = (r.returnphoneid = $1), updatedt = now()
    where r.userid = (select x.userid from returnphone x where x.returnphoneid = $1) returning $1
$$;

-- ---------------------------------------------------------------- ReturnPhoneCertDoc
create or replace function prc_sms_return_phone_cert_sel(p_return_phone_cert_id integer default null)
returns table ("RETURN_PHONE_CERT_ID" integer, "ORDER_IDXX" text, "USER_NAME" text, "BIRTH_DAY" text, "SEX_CODE" text,
    "LOCAL_CODE" text, "PHONE_NO" text, "RES_CD" text, "RES_MSG" text, "REG_USER" text, "USER_MOBILEPHONE" text)
language sql stable as $$
    select c.return_phone_cert_id, c.order_idxx, c.user_name, c.birth_day, c.sex_code, c.local_code, c.phone_no,
           c.res_cd, c.res_msg, c.reg_user, c.user_mobilephone
    from sms_return_phone_cert c
    where not c.deleted and ($1 is null or c.return_phone_cert_id = $1) order by c.return_phone_cert_id
$$;

create or replace function prc_sms_return_phone_cert_ins(p_order_idxx text, p_user_name text, p_birth_day text, p_sex_code text,
    p_local_code text, p_phone_no text, p_res_cd text, p_res_msg text, p_client_key text, p_reg_user text,
    p_user_mobilephone text, p_mod_user text) returns integer language sql as $$
    insert into sms_return_phone_cert (order_idxx, user_name, birth_day, sex_code, local_code, phone_no, res_cd, res_msg,
                                       client_key, reg_user, user_mobilephone, mod_user)
    values ($1, $2, $3, $4, $5, $6, $7, $8, $9, $10, $11, $12) returning return_phone_cert_id
$$;

create or replace function prc_sms_return_phone_cert_upd(p_return_phone_cert_id integer, p_order_idxx text, p_user_name text,
    p_birth_day text, p_sex_code text, p_local_code text, p_phone_no text, p_res_cd text, p_res_msg text,
    p_client_key text, p_reg_user text, p_user_mobilephone text, p_mod_user text) returns integer language sql as $$
    update sms_return_phone_cert set order_idxx = $2, user_name = $3, birth_day = $4, sex_code = $5, local_code = $6,
           phone_no = $7, res_cd = $8, res_msg = $9, client_key = $10, reg_user = $11, user_mobilephone = $12, mod_user = $13
    where return_phone_cert_id = $1 returning return_phone_cert_id
$$;

create or replace function prc_sms_return_phone_cert_del(p_return_phone_cert_id integer, p_user_id text) returns void language sql as $$
    update sms_return_phone_cert set deleted = true, mod_user = $2 where return_phone_cert_id = $1
$$;

-- ---------------------------------------------------------------- MessagePhoneCertDoc (021)
create or replace function ic_sp_messagephonecert_iud(clientname text, action text, updateuser text) returns text language plpgsql as $$
#variable_conflict use_variable
declare ordr text;
begin
    if action <> 'I' then
        raise exception 'action % not handled', action;
    end if;
    ordr := to_char(clock_timestamp(), 'YYYYMMDDHH24MISSUS');
    insert into messagephonecert (clientname, dbname, ordridxx, createuser, updateuser)
    values (clientname, current_database(), ordr, updateuser, updateuser);
    return ordr;
end $$;

create or replace function ic_sp_messagephonecert_iud_by_ordridxx(rescd text, resmsg text, ordridxx text, username text,
    birthday text, sexcode text, localcode text, phoneno text, commid text, updateuser text) returns integer language sql as $$
    update messagephonecert set rescd = $1, resmsg = $2, username = $4, birthday = $5, sexcode = $6, localcode = $7,
           phoneno = $8, commid = $9, updateuser = $10, updatedate = now()
    where ordridxx = $3 returning messagephonecertid
$$;

create or replace function ic_sp_messagephonecert_s_by_ordridxx(ordridxx text)
returns table ("MessagePhoneCertId" integer, "ClientName" text, "DbName" text, "OrdrIdxx" text, "ResCd" text, "ResMsg" text,
    "UserName" text, "BirthDay" text, "SexCode" text, "LocalCode" text, "PhoneNo" text, "CommId" text, "CreateUser" text,
    "CreateDate" timestamp, "UpdateUser" text, "UpdateDate" timestamp, "Deleted" boolean)
language sql stable as $$
    select messagephonecertid, clientname, dbname, ordridxx, rescd, resmsg, username, birthday, sexcode, localcode,
           phoneno, commid, createuser, createdate, updateuser, updatedate, deleted
    from messagephonecert where ordridxx = $1
$$;

-- ---------------------------------------------------------------- SmsAddressDoc (address book)
create or replace function isp_smsaddresscreate(vclientname text, vuserid text, vsmscategory text, vsmsname text,
    vsmsmobilephone text, vsmsduty text) returns integer language sql as $$
    insert into smsaddress (clientname, userid, smscategory, smsname, smsmobilephone, smsduty)
    values ($1, $2, $3, $4, $5, coalesce($6, '')) returning smsaddressid
$$;

create or replace function isp_smsaddressupdate(vclientname text, vsmsaddressid integer, vsmscategory text, vsmsname text,
    vsmsmobilephone text, vsmsduty text) returns integer language sql as $$
    update smsaddress set smscategory = $3, smsname = $4, smsmobilephone = $5, smsduty = coalesce($6, '')
    where clientname = $1 and smsaddressid = $2 returning smsaddressid
$$;

create or replace function isp_smsaddressdelete(vclientname text, vuserid text, vsmsaddressid integer) returns integer language sql as $$
    update smsaddress set deleted = true, deleteduserid = $2 where clientname = $1 and smsaddressid = $3 returning smsaddressid
$$;

create or replace function isp_smsaddressalldeletebycategory(vclientname text, vuserid text, vsmscategory text) returns integer language sql as $$
    with d as (update smsaddress set deleted = true, deleteduserid = $2
               where clientname = $1 and smscategory = $3 and not deleted returning 1)
    select count(*)::integer from d
$$;

create or replace function isp_smsaddressfindbyaddress(vclientname text, vsmscategory text)
returns table ("SmsAddressID" integer, "ClientName" text, "UserID" text, "SmsCategory" text, "SmsName" text,
    "SmsMobilePhone" text, "SmsDuty" text, "Deleted" boolean, "DeletedUserID" text,
    "MemberID" integer, "MemberName" text, "CallName" text, "MobilePhone" text, "AA" boolean)
language sql stable as $$
    select a.smsaddressid, a.clientname, a.userid, a.smscategory, a.smsname, a.smsmobilephone, a.smsduty, a.deleted,
           a.deleteduserid, a.smsaddressid, a.smsname, a.smsname, a.smsmobilephone, false
    from smsaddress a
    where not a.deleted and a.clientname = $1 and (coalesce($2, '') = '' or a.smscategory = $2)
    order by a.smscategory, a.smsname
$$;

create or replace function isp_smsaddressfindbycategory(vclientname text, vuserid text)
returns table ("SmsCategory" text) language sql stable as $$
    select distinct a.smscategory from smsaddress a where not a.deleted and a.clientname = $1 order by 1
$$;
