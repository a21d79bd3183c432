-- Vendor side (the maker's central data, reached through the vendor stand-in stubs/vendor, same database):
-- the tables and stored procedures of the Common.Biz Doc classes on BaseMinistry / ManagerBase
-- (022 ClientPaymentDoc, CertKeyDoc, ClientPaymentLogDoc, LoginLogDoc, PartnerDoc, ManagerBase.GetDate)
-- and the client/user register of the web API (WebInterface).
-- Naming as in the other db files: procedure names lower-cased without [ ], schema and dbo; parameters are
-- the code's names without "@", lower-cased, passed by name. No payment, cert-key or partner rows ship:
-- licence and cert-key look-ups find nothing, and a client has paid only when a paid row is inserted.

-- ManagerBase.GetDate
create or replace function xpceb_systemlog_getservertime() returns timestamp language sql stable as 'select localtimestamp';

-- Licence payments of a client, one row a paid period of an application (ClientPaymentDoc).
create table if not exists clientpayment (
    clientpaymentid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    appname text not null default '',
    expiredt timestamp not null,
    isstop boolean not null default false,
    stopuserid text not null default '',
    stopdt timestamp not null default '1900-01-01',
    revivaluserid text not null default '',
    revivaldt timestamp not null default '1900-01-01',
    status text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default ''
);

-- The columns ClientPaymentDoc.Row2Doc reads; a period is available while it has not expired nor been stopped.
create or replace view clientpayment_doc as
select p.clientpaymentid, p.clientname, p.userid, p.expiredt, p.appname, p.isstop, p.stopuserid, p.stopdt,
       p.revivaluserid, p.revivaldt, p.createdt, p.updatedt, p.cruserid, p.upuserid, p.status,
       case when p.isstop then p.stopuserid else '' end as stoppeduserid,
       to_char(p.expiredt, 'YYYY-MM-DD') as expiredate,
       (p.expiredt::date - current_date) as remaindt,
       (not p.isstop and p.expiredt >= localtimestamp) as isavailable
  from clientpayment p;

create or replace function payment_clientpayment_list() returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc order by clientname, expiredt desc';

create or replace function payment_clientpayment_historyfindbyuserid(userid text) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.userid = $1 order by d.expiredt desc';

create or replace function payment_clientpayment_historyfindbyclientname(clientname text) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.clientname = $1 order by d.expiredt desc';

create or replace function payment_clientpayment_findbyclientname(clientname text) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.clientname = $1 order by d.expiredt desc';

-- The client's latest period among the named applications (comma-separated); the status word 'Last'
-- (Global.Enum.ClientPaymentStatus.Last, the login's check) asks for the latest period of any application.
create or replace function payment_clientpayment_findbystatus(clientname text, appnames text) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.clientname = $1
    and ($2 = ''Last'' or d.appname = any(string_to_array(replace($2, '' '', ''''), '','')))
  order by d.expiredt desc limit 1';

create or replace function payment_clientpayment_findbyappname(userid text, appname text) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.userid = $1 and d.appname = $2 order by d.expiredt desc limit 1';

create or replace function payment_clientpayment_findbyid(clientpaymentid integer) returns setof clientpayment_doc language sql stable as
'select * from clientpayment_doc d where d.clientpaymentid = $1';

create or replace function payment_clientpayment_stopbyuserid(clientname text, userid text, appname text, loginuserid text) returns boolean language sql as
'with s as (update clientpayment p set isstop = true, stopuserid = $4, stopdt = localtimestamp, updatedt = localtimestamp, upuserid = $4
             where p.clientname = $1 and p.userid = $2 and p.appname = $3 and not p.isstop returning 1)
 select count(*) > 0 from s';

create or replace function payment_clientpayment_revivalbyuserid(userid text, appname text, loginuserid text) returns void language sql as
'update clientpayment p set isstop = false, revivaluserid = $3, revivaldt = localtimestamp, updatedt = localtimestamp, upuserid = $3
  where p.userid = $1 and p.appname = $2 and p.isstop';

-- Each payment row of a billing (ClientPaymentLogDoc.Create).
create table if not exists clientpaymentlog (
    clientpaymentlogid serial primary key,
    clientpaymentbillingid integer not null,
    userid text not null default '',
    paymentamount numeric(18,2) not null default 0,
    paymentmonth integer not null default 0,
    appname text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    upuserid text not null default ''
);

-- @CreateDT is given the login user id by the caller; the row takes the server's time.
create or replace function up_clientpaymentlog_create(clientpaymentbillingid integer, userid text, paymentamount numeric, paymentmonth integer, appname text, createdt text, upuserid text) returns void language sql as
'insert into clientpaymentlog (clientpaymentbillingid, userid, paymentamount, paymentmonth, appname, upuserid) values ($1, $2, $3, $4, $5, $7)';

-- Cert keys sold to clients (CertKeyDoc). None ship: every look-up refuses.
create table if not exists certkey (
    certkeyid serial primary key,
    certcode text not null unique,
    issell boolean not null default false,
    seller text not null default '',
    sellinfo text not null default '',
    clientname text not null default '',
    price numeric(18,2) not null default 0,
    buyer text not null default '',
    suite text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    createuser text not null default '',
    updateuser text not null default '',
    deleted boolean not null default false
);

create or replace function ma_findcertkeydocbycertcode(certcode text) returns setof certkey language sql stable as
'select * from certkey k where k.certcode = $1 and not k.deleted';

create or replace function ma_updatecertkeydoc(certcode text, issell boolean, seller text, sellinfo text, clientname text, price numeric, updateuser text) returns void language sql as
'update certkey k set issell = $2, seller = $3, sellinfo = $4, clientname = $5, price = $6, updateuser = $7, updatedt = localtimestamp
  where k.certcode = $1 and not k.deleted';

-- Log-ins and log-offs reported by the program (LoginLogDoc).
create table if not exists loginlog (
    loginlogid serial primary key,
    clientname text not null default '',
    userid text not null default '',
    externalip text not null default '',
    internalip text not null default '',
    suite text not null default '',
    membercnt integer not null default 0,
    ipmode text not null default '',
    certcode text not null default '',
    clientexpire text not null default '',
    logindt timestamp not null default now(),
    logoffdt timestamp
);

create or replace function loginlog_login(clientname text, userid text, externalip text, internalip text, suite text, membercnt integer, ipmode text, certcode text, clientexpire text) returns timestamp language sql as
'insert into loginlog (clientname, userid, externalip, internalip, suite, membercnt, ipmode, certcode, clientexpire)
 values ($1, $2, $3, $4, $5, $6, $7, $8, $9) returning logindt';

-- Closes the user's latest open log-in.
create or replace function loginlog_logoff(clientname text, userid text, externalip text, internalip text, suite text, ipmode text) returns timestamp language sql as
'update loginlog l set logoffdt = localtimestamp
  where l.loginlogid = (select max(x.loginlogid) from loginlog x where x.clientname = $1 and x.userid = $2 and x.logoffdt is null)
 returning l.logoffdt';

-- Partners (resellers) and their prices (PartnerDoc). None ship.
create table if not exists partner (
    partnerid serial primary key,
    partnerkey text not null default '',
    partnername text not null default '',
    association text not null default '',
    clientfirmname text not null default '',
    mastername text not null default '',
    clientaddrzip text not null default '',
    clientaddrdong text not null default '',
    clientaddrbunji text not null default '',
    denomination text not null default '',
    memberamount numeric(18,2) not null default 0,
    mobileamount numeric(18,2) not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    createuser text not null default '',
    updateuser text not null default '',
    deleted boolean not null default false
);

create or replace function getpartnerbyfirmnm(clientfirmname text) returns setof partner language sql stable as
'select * from partner p where p.clientfirmname like ''%'' || $1 || ''%'' and not p.deleted order by p.clientfirmname';

create or replace function getpartnerbyclientname(mastername text) returns setof partner language sql stable as
'select * from partner p where p.mastername = $1 and not p.deleted';

-- The web API's register of clients and their users (WebInterface collectdata / countby*).
create table if not exists vendor_client (
    client_name text primary key,
    data text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp
);

create table if not exists vendor_client_user (
    user_id text primary key,
    client_name text not null default '',
    data text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp
);

-- ---------------------------------------------------------------- SMS pages (MessageInterface; stubs/vendor Sms.cs)
-- The sender's SMS account is the messageuser row (db/40_messages.sql) of the client and user; the pages
-- carry the MD5 of its password.

create or replace function vendor_sms_cash(p_clientname text, p_userid text, p_pswmd5 text) returns double precision
language plpgsql stable as $$
begin
    return (select u.cash from messageuser u
             where not u.deleted and u.clientname = p_clientname and u.userid = p_userid and md5(u.passwd) = p_pswmd5
             order by u.messageuserid limit 1);
end $$;

-- Cancels a reserved message not yet due: its queue rows go and its cost returns to the account.
create or replace function vendor_sms_cancelreserve(p_clientname text, p_userid text, p_pswmd5 text, p_messageid integer)
returns text language plpgsql as $$
declare m record;
begin
    if vendor_sms_cash(p_clientname, p_userid, p_pswmd5) is null then return 'auth'; end if;
    select * into m from message x
     where x.messageid = p_messageid and x.clientname = p_clientname and not x.deleted;
    if not found then return 'notfound'; end if;
    if not m.reserve or m.reservetime <= localtimestamp then return 'due'; end if;
    delete from message_send where messageid = p_messageid;
    update message set deleted = true, securestatus = 'CANCEL', updatedt = now() where messageid = p_messageid;
    update messageuser u set cash = u.cash + m.cost, sentcnt = u.sentcnt - m.cost::integer, "update" = now()
     where u.messageuserid = (select x.messageuserid from messageuser x
                               where not x.deleted and x.clientname = p_clientname and x.userid = p_userid
                               order by x.messageuserid limit 1);
    return '';
end $$;

-- ---------------------------------------------------------------- Billing (016 ClientPaymentBillingDoc, reached through stubs/OleDb)
-- A billing request stays unpaid ('N') until a payment confirms it; no payment gateway is reached here.
create table if not exists clientpaymentbilling (
    clientpaymentbillingid serial primary key,
    clientname text not null default '',
    requestdt timestamp not null default now(),
    confirmdt timestamp,
    amount double precision not null default 0,
    status text not null default 'N',
    regdate timestamp not null default now(),
    moddate timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted boolean not null default false,
    paymentmethod text not null default '',
    paymentusername text not null default '',
    billingkey text not null default '',
    tid text not null default '',
    clientfirmname text not null default '',
    mobilephone text not null default ''
);

create or replace function usp_clientpaymentbilling_create(clientname text, amount double precision, cruserid text, upuserid text,
    deleted boolean, paymentmethod text, paymentusername text) returns integer language sql as
'insert into clientpaymentbilling (clientname, amount, cruserid, upuserid, deleted, paymentmethod, paymentusername, billingkey)
 values ($1, $2, $3, $4, $5, $6, $7, md5(random()::text || clock_timestamp()::text))
 returning clientpaymentbillingid';

create or replace function usp_clientpaymentbilling_update(clientpaymentbillingid integer, clientname text, requestdt timestamp,
    amount double precision, status text, upuserid text, deleted boolean, paymentmethod text, paymentusername text) returns integer language sql as
'update clientpaymentbilling b set clientname = $2, requestdt = $3, amount = $4, status = $5, upuserid = $6, deleted = $7,
        paymentmethod = $8, paymentusername = $9, moddate = localtimestamp
  where b.clientpaymentbillingid = $1
 returning b.clientpaymentbillingid';

create or replace function usp_clientpaymentbilling_confirm(clientpaymentbillingid integer, status text, upuserid text, tid text) returns void language sql as
'update clientpaymentbilling b set status = $2, upuserid = $3, tid = $4, confirmdt = localtimestamp, moddate = localtimestamp
  where b.clientpaymentbillingid = $1';

create or replace function uws_clientpaymentbilling_findbyid(clientpaymentbillingid integer) returns setof clientpaymentbilling language sql stable as
'select * from clientpaymentbilling b where b.clientpaymentbillingid = $1';

create or replace function usp_clientpaymentbilling_findbyclientname(clientname text) returns setof clientpaymentbilling language sql stable as
'select * from clientpaymentbilling b where b.clientname = $1 and not b.deleted order by b.requestdt desc';
-- the same under the name 022 ClientPaymentBillingDoc.FindByClientName calls (the payment history)
create or replace function select_clientpaymentbillingbyclientname(clientname text) returns setof clientpaymentbilling language sql stable as 'select * from usp_clientpaymentbilling_findbyclientname($1)';
-- and under the names its Create and FindByID call (the payment order)
create or replace function insert_clientpaymentbilling(clientname text, amount double precision, cruserid text, upuserid text,
    deleted boolean, paymentmethod text, paymentusername text) returns integer language sql as 'select usp_clientpaymentbilling_create($1, $2, $3, $4, $5, $6, $7)';
create or replace function select_clientpaymentbillingbyclientpaymentbillingid(clientpaymentbillingid integer) returns setof clientpaymentbilling language sql stable as 'select * from uws_clientpaymentbilling_findbyid($1)';

-- Dates as the screens give them (yyyy-MM-dd), both days included; an empty status takes every status.
create or replace function usp_clientpaymentbilling_findbyrequestdts(startdt text, enddt text, status text) returns setof clientpaymentbilling language sql stable as
'select * from clientpaymentbilling b
  where not b.deleted and b.requestdt >= $1::date and b.requestdt < $2::date + 1 and (coalesce($3, '''') = '''' or b.status = $3)
  order by b.requestdt desc';

create or replace function usp_clientpaymentbilling_findbypaymentusername(paymentusername text, status text) returns setof clientpaymentbilling language sql stable as
'select * from clientpaymentbilling b
  where not b.deleted and b.paymentusername like ''%'' || $1 || ''%'' and (coalesce($2, '''') = '''' or b.status = $2)
  order by b.requestdt desc';

-- ---------------------------------------------------------------- Partner (introducer) codes and their prices (ClientCodeDoc). None ship.
create table if not exists clientcode (
    clientcodeid serial primary key,
    code text not null unique,
    codename text not null default '',
    amtstandard numeric(18,2) not null default 0,
    amtstandardplus numeric(18,2) not null default 0,
    amtpremium numeric(18,2) not null default 0,
    amtpremiumplus numeric(18,2) not null default 0,
    amtever numeric(18,2) not null default 0,
    amteverbuy numeric(18,2) not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    createuser text not null default '',
    updateuser text not null default '',
    deleted boolean not null default false
);

create or replace function proc_search_cert_code(certcode text) returns setof clientcode language sql stable as
'select * from clientcode c where c.code = $1 and not c.deleted';
