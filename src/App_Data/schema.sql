create table users (id integer primary key, name text not null unique, password text not null, comp_id integer not null);
create table user_permissions (user_id integer not null, permission_id integer not null, p_view integer not null default 0, p_add integer not null default 0, primary key (user_id, permission_id));
create table items (id integer primary key, name text not null, comp_id integer not null, cost real not null default 0);
create table units (id integer primary key, name text not null unique);
create table unit_item (item_id integer not null, unit_id integer not null, u_val real not null, primary key (item_id, unit_id));
create table currencies (name text primary key, rate real not null);
create table bills (id integer primary key, tr_type integer not null);
create table bill_items (bill_id integer not null, item_id integer not null, price real not null);
create table item_balance (item_id integer not null, br_id integer not null, item_qty real not null, primary key (item_id, br_id));

-- the first sign-in: admin, password admin, with every permission (enums.Permissions 1 to 17)
insert into users values (1, 'admin', 'admin', 1);
with recursive p(id) as (select 1 union all select id + 1 from p where id < 17)
insert into user_permissions select 1, id, 1, 1 from p;
