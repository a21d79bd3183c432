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
