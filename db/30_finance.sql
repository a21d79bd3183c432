-- Part "finance" (003, 011, 017, 018, 023, 024): the finance tables as the 011 Doc classes write and
-- read them, and the views the finance reports read, each over the slips the Docs write.
-- Flags (Deleted ...) are integers: the code compares them with 0 and 1.

-- Chart of accounts (AccountDoc): a tree per budget year, ImageIndex 1/2 income/expense root,
-- 3 Gwan, 4 Hang, 5 Mok. AccountID is the row's own ID.
create table if not exists modu_account_tb (
    id serial primary key,
    accountid integer generated always as (id) stored,
    acc_seq integer generated always as (id) stored, -- the key the expense slip screen finds a listed account by
    parentaccountid integer not null default 0,
    clientname text not null default '',
    parentid integer not null default 0,
    rowindex integer not null default 0,
    transtype integer not null default 0,
    name text not null default '',
    budgetyear integer not null default 0,
    budgetamount numeric(18,2) not null default 0,
    budgetsummary text not null default '',
    typename text not null default '',
    imageindex integer not null default 0,
    indexclone integer not null default 0,
    iscontribute boolean not null default false,
    hang text not null default '',
    -- a Mok account's own name (its level as the view account below reads it), as the expense slip screen shows it
    mok text generated always as (case when (case when typename ~ '^[0-9]+$' then typename::integer else imageindex end) = 5
                                       then name else '' end) stored,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0,
    -- the Gwan's class as the cash in/out report lists it (CashInoutForm.ControlSet): its name,
    -- which the reports' Gwan filters compare with
    class_index text generated always as (name) stored
);

-- The accounts as the slip Docs read them (ContributorDoc, ExpenseDoc, ExpenseTemplateDoc, SlipDoc):
-- Gwan, Hang and Mok are the names on the path from the Gwan level down to the account. The level is
-- the row's TypeName (3 Gwan, 4 Hang, 5 Mok, as the chart-of-accounts screen writes it), else its ImageIndex.
create or replace view account as
select a.accountid, a.xaccountid, a.clientname, a.budgetyear, a.transtype, a.kind, a.accountname,
       case a.lvl when 5 then coalesce(g.name, '') when 4 then coalesce(p.name, '') else a.accountname end as gwan,
       case a.lvl when 5 then coalesce(p.name, '') when 4 then a.accountname else '' end as hang,
       case a.lvl when 5 then a.accountname else '' end as mok,
       a.lvl,
       '' as wona_code, '' as pojangr_code, '' as pojangc_code,
       a.accountid as creditbudgetaccountid, a.accountid as debitbudgetaccountid,
       a.iscontribute, a.deleted
from (select m.id as accountid, m.id as xaccountid, m.clientname, m.budgetyear, m.transtype, m.parentid,
             case when m.transtype in (2, 5) then 102 else 101 end as kind, m.name as accountname,
             case when m.typename ~ '^[0-9]+$' then m.typename::integer else m.imageindex end as lvl,
             m.iscontribute, m.deleted
      from modu_account_tb m) a
left join modu_account_tb p on p.id = a.parentid
left join modu_account_tb g on g.id = p.parentid;

-- Budget years (BudgetDoc) and their account headings.
create table if not exists budgets (
    budgetid serial primary key,
    clientname text not null default '',
    budgetyear integer not null default 0,
    startdate timestamp,
    enddate timestamp,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

-- A new budget year (BudgetDoc.Create, from the chart-of-accounts screen) comes with the two top nodes
-- of its chart of accounts, as the Docs' enums name them: income (TransType 4, ImageIndex 1) and expense
-- (TransType 5, ImageIndex 2), TypeName 1 (Io). The screen adds the Gwan, Hang and Mok under them.
create or replace function budget_to_accounts() returns trigger language plpgsql as $$
begin
    if not exists (select 1 from modu_account_tb where clientname = new.clientname and budgetyear = new.budgetyear and parentid = 0) then
        insert into modu_account_tb (clientname, parentid, rowindex, transtype, name, budgetyear, typename, imageindex, indexclone, cruserid, upuserid)
        values (new.clientname, 0, 0, 4, '수입', new.budgetyear, '1', 1, 0, new.cruserid, new.upuserid),
               (new.clientname, 0, 1, 5, '지출', new.budgetyear, '1', 2, 1, new.cruserid, new.upuserid);
    end if;
    return new;
end $$;
drop trigger if exists budget_to_accounts on budgets;
create trigger budget_to_accounts after insert on budgets for each row execute function budget_to_accounts();

create table if not exists accounts (
    accid serial primary key,
    clientname text not null default '',
    budgetyear integer not null default 0,
    transtype integer not null default 0,
    acccode integer not null default 0,
    accname text not null default '',
    autosum integer not null default 0,
    parentid integer not null default 0,
    budgetamount numeric(18,2) not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

create table if not exists gwanlist (
    gwanid serial primary key,
    clientname text not null default '',
    budgetyear integer not null default 0,
    transtype integer not null default 0,
    acccode integer not null default 0,
    accname text not null default '',
    autosum integer not null default 0
);

-- Income slips (ContributorDoc): the slip row and its contributor row.
create table if not exists contributorslip (
    slipid serial primary key,
    no serial,
    contributorid integer,
    memberid integer not null default 0,
    clientname text not null default '',
    slipdate timestamp not null,
    comment text not null default '',
    budgetyear integer not null default 0,
    transtype integer not null default 0,
    accountid integer not null default 0,
    gwan text not null default '',
    hang text not null default '',
    mok text not null default '',
    amount numeric(18,2) not null default 0,
    slipmethod text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

create table if not exists contributor (
    contributorid serial primary key,
    clientname text not null default '',
    slipid integer not null,
    memberid integer not null default 0,
    spousememberid integer not null default 0,
    membername text not null default '',
    spousename text not null default '',
    membernamewith text not null default '',
    birthdate text not null default '',
    familyphone text not null default '',
    mobilephone text not null default '',
    memberno text not null default '',
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

-- The slip carries the key and the member of its contributor row (the finders read a.ContributorID from
-- the slip, the household total C.MemberID): ContributorDoc.Create writes the slip first, so they are set
-- when the contributor row is written or changed.
create or replace function contributor_to_slip() returns trigger language plpgsql as $$
begin
    update contributorslip set contributorid = new.contributorid, memberid = new.memberid where slipid = new.slipid;
    return new;
end $$;
drop trigger if exists contributor_to_slip on contributor;
create trigger contributor_to_slip after insert or update of memberid on contributor for each row execute function contributor_to_slip();

-- Expense slips (ExpenseDoc): the slip row and its expense row.
create table if not exists budget_expense_slip (
    slip_id serial primary key,
    client_name text not null default '',
    slipdate timestamp not null,
    comment text not null default '',
    budgetyear integer not null default 0,
    transtype integer not null default 0,
    account_id integer not null default 0,
    wona_code text not null default '',
    pojangr_code text not null default '',
    pojangc_code text not null default '',
    amount numeric(18,2) not null default 0,
    slipmethod text not null default '',
    office text not null default '',
    bank text not null default '',
    manager_name text not null default '',
    office_manager text generated always as (manager_name) stored,
    bank_member text not null default '',
    bank_member_identity_number text not null default '',
    office_phone text not null default '',
    manager_phone text not null default '',
    bank_member_tel text not null default '',
    bank_member_phone text not null default '',
    bank_number text not null default '',
    currentcount integer not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cr_user_id text not null default '',
    up_user_id text not null default '',
    deleted integer not null default 0
);

create table if not exists budget_expense (
    expense_id serial primary key,
    client_name text not null default '',
    slip_id integer not null,
    post text not null default '',
    office text not null default '',
    office_manager text not null default '',
    office_phone text not null default '',
    bank text not null default '',
    bank_member text not null default '',
    bank_number text not null default '',
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cr_user_id text not null default '',
    up_user_id text not null default '',
    deleted integer not null default 0
);

-- ExpenseDoc writes the payee into the expense row, while FindByOffice (지출 전표's office box) reads
-- it from the slip row: it is put on the slip as the expense row is written or changed.
create or replace function expense_to_slip() returns trigger language plpgsql as $$
begin
    update budget_expense_slip set office = new.office, manager_name = new.office_manager, office_phone = new.office_phone,
        bank = new.bank, bank_member = new.bank_member, bank_number = new.bank_number where slip_id = new.slip_id;
    return new;
end $$;
drop trigger if exists expense_to_slip on budget_expense;
create trigger expense_to_slip after insert or update on budget_expense for each row execute function expense_to_slip();

-- Expense templates (ExpenseTemplateDoc): template slip rows and their expense rows.
create table if not exists slipsub (
    slipid serial primary key,
    churchcode text not null default '',
    slipdate timestamp,
    comment text not null default '',
    budgetyear integer not null default 0,
    transtype integer not null default 0,
    accountid integer not null default 0,
    gwan text not null default '',
    hang text not null default '',
    mok text not null default '',
    amount numeric(18,2) not null default 0,
    slipmethod text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0,
    rowindex integer not null default 0
);

create table if not exists expense (
    expenseid serial primary key,
    churchcode text not null default '',
    slipid integer not null default 0,
    budgetyear integer not null default 0,
    post text not null default '',
    office text not null default '',
    officemanager text not null default '',
    officephone text not null default '',
    bank text not null default '',
    bankmember text not null default '',
    banknumber text not null default '',
    comment text not null default '',
    groupname text not null default '',
    addcnt integer not null default 0,
    rowindex integer not null default 0,
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

-- Donation receipts (ContributorReportDoc).
create table if not exists contributorreport (
    contributorreportid serial primary key,
    clientname text not null default '',
    publishyear integer not null default 0,
    publishno integer not null default 0,
    publishdate text not null default '',
    publishstartdt text not null default '',
    publishenddt text not null default '',
    applyname text not null default '',
    amount numeric(18,2) not null default 0,
    amount2 numeric(18,2) not null default 0,
    membername text not null default '',
    memberid integer not null default 0,
    familyholdername text not null default '',
    familyinfoid integer not null default 0,
    mobilephone text not null default '',
    familyphone text not null default '',
    resno text not null default '',
    address text not null default '',
    birthdate text not null default '',
    comment text not null default '',
    amountkind text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

-- Bank books and their transfers (BankBookDoc, BankTransDoc).
create table if not exists church_bankbook (
    bankbookid serial primary key,
    bankbookname text not null default '',
    bankname text not null default '',
    banknumber text not null default '',
    bankowner text not null default '',
    initamount numeric(18,2) not null default 0,
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    createuser text not null default '',
    updateuser text not null default '',
    deleted integer not null default 0
);

create table if not exists church_cashbook (
    cashbookid serial primary key,
    bankbookid integer not null default 0,
    amount numeric(18,2) not null default 0
);

create table if not exists banktrans (
    banktransid serial primary key,
    bankbookid integer not null default 0,
    inamount numeric(18,2) not null default 0,
    outamount numeric(18,2) not null default 0,
    transdt timestamp,
    comment text not null default '',
    clientname text not null default '',
    createuser text not null default '',
    updateuser text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    deleted integer not null default 0
);

-- Pledges (JakjungAccountDoc, JakjungDoc).
create table if not exists jakjungaccount (
    jakjungaccountid serial primary key,
    jakjungname text not null default '',
    account text not null default '',
    startdt timestamp,
    enddt timestamp,
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    -- JakjungAccountDoc.Create binds its values by position: the client name (its parameter
    -- @The_ClientName) lands in CreateUser, which is the account's client.
    createuser text not null default '',
    the_clientname text generated always as (createuser) stored,
    updateuser text not null default '',
    deleted integer not null default 0
);

create table if not exists jakjungaccountoffer (
    jakjungaccountofferid serial primary key,
    jakjungaccountid integer not null default 0,
    offeringkindid integer not null default 0,
    amount numeric(18,2) not null default 0
);

create table if not exists jakjung (
    jakjungid serial primary key,
    memberid integer not null default 0,
    jakjungaccountid integer not null default 0,
    account text not null default '',
    startdt timestamp,
    enddt timestamp,
    amount numeric(18,2) not null default 0,
    comment text not null default '',
    clientname text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    createuser text not null default '',
    updateuser text not null default '',
    deleted integer not null default 0
);

-- All slips, income and expense, one row each (general ledger, SlipDoc.TotalLedger_FindByAccount):
-- Rem is the slip's comment, Amt its amount.
create or replace view slipdetail as
select s.slipid, s.clientname, s.slipdate, s.budgetyear, s.transtype, s.accountid, s.comment as rem,
       s.amount as amt, cast(null as integer) as minbookid, 1 as isincome
from contributorslip s where s.deleted = 0
union all
select e.slip_id, e.client_name, e.slipdate, e.budgetyear, e.transtype, e.account_id, e.comment,
       e.amount, cast(null as integer), 0
from budget_expense_slip e where e.deleted = 0;

create table if not exists minbook (
    minbookid serial primary key,
    amtname text not null default ''
);

-- Withholding receipts of salaried members (003: TaxMemberDoc, TaxDoc).
create table if not exists taxmember (
    taxmemberid serial primary key,
    clientname text not null default '',
    memberid integer not null default 0,
    indate text not null default '',
    outdate text not null default '',
    isresign integer not null default 0,
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);

create table if not exists tax (
    taxid serial primary key,
    clientname text not null default '',
    taxmemberid integer not null default 0,
    salarymon text not null default '',
    salarydate text not null default '',
    amtsalary numeric(18,2) not null default 0,
    amtfood numeric(18,2) not null default 0,
    amtchildren numeric(18,2) not null default 0,
    amtcar numeric(18,2) not null default 0,
    amtact numeric(18,2) not null default 0,
    comment text not null default '',
    createdt timestamp not null default now(),
    updatedt timestamp not null default now(),
    cruserid text not null default '',
    upuserid text not null default '',
    deleted integer not null default 0
);
