-- The franchise database (zhaopin.mdb) that jiameng's pages open; start.sh makes it with sqlite3.
create table [admin] (admin text, pwd text);
create table [user] (username text, email text, tel text, regtime text);
