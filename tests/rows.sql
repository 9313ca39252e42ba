-- the tests' own rows, on top of src/App_Data/schema.sql
insert into users values (2, 'viewer', 'v', 1), (3, 'biller', 'b', 1), (4, 'other', 'o', 2);
insert into user_permissions values (2, 17, 1, 0), (2, 16, 1, 0), (3, 4, 1, 0), (4, 5, 1, 0);
insert into items values (1, 'Sugar', 1, 3);
insert into units values (1, 'piece'), (2, 'box');
insert into unit_item values (1, 1, 1), (1, 2, 12);
insert into item_balance values (1, 1, 24);
insert into currencies values ('USD', 1), ('EGP', 50);
insert into bills values (1, 1), (2, 2), (3, 1);
insert into bill_items values (1, 1, 5), (2, 1, 4), (3, 1, 6);
