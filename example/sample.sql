-- Sample rows for the example, loaded by start-db.sh when it creates the schema: a family of three
-- children, two with Orphan tenders (one sponsored by an organization), and a NeedyFamily tender.
insert into contact values (1, '2014-06-02', 1, 'Amina Haddad', false, false),
  (2, '2011-09-15', 0, 'Omar Haddad', false, false), (3, '2017-01-20', 1, 'Sara Haddad', false, false),
  (4, '1985-03-11', 1, 'Layla Haddad', false, false), (5, '2001-01-01', 0, 'Hope Foundation', true, false);
insert into contactaddress values (6, 4, 0, '555-0101'), (7, 4, 5, '12 Olive Street'), (8, 5, 2, 'give@hope.example');
insert into beneficiary values (9, 150, 420.75), (10, 0, 95.5), (11, 0, 80), (12, 0, 60);
insert into family values (9, null, 4, 4, 1, 4, 'Haddad family');
insert into child values (10, 9, 1), (11, 9, 2), (12, 9, 3);
insert into tender values (13, 'Orphan', 0, 10, null), (14, 'Orphan', 0, 11, null), (15, 'NeedyFamily', 1, 9, null);
insert into sponsor values (16, 5);
insert into sponsorship values (17, 16, 13, 50, '2026-01-01', 1, 1);
select setval('hibernate_sequence', 100);
