-- The tables of Renlenia.hbm.xml. Every id comes from hibernate_sequence, so ids are unique
-- across all tables.
create sequence hibernate_sequence;
create table contact (id bigint primary key, birthdate timestamp, sex int, fullname text,
  isorganization boolean not null, isdeceased boolean not null);
create table contactaddress (id bigint primary key, contactinfo bigint references contact, type int, addressdetail text);
create table beneficiary (id bigint primary key, baseincome numeric not null, deficiency numeric not null);
create table family (id bigint primary key references beneficiary, father bigint references contact,
  mother bigint references contact, provider bigint references contact, providerkinship int,
  contactdetails bigint references contact, description text);
create table child (id bigint primary key references beneficiary, family bigint references family,
  contactinfo bigint references contact);
create table tender (id bigint primary key, kind text not null, type int, beneficiary bigint references beneficiary,
  testingadditionalinfo text);
create table sponsor (id bigint primary key, contactinfo bigint references contact);
create table sponsorship (id bigint primary key, sponsorinfo bigint references sponsor,
  beneficiarytender bigint references tender, amount numeric not null, startdate timestamp, status int, type int);
