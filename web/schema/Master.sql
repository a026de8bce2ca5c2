-- Schema of the Master data store (SQLite): no cursor of the parts in the build uses it yet.

-- Part 114: the server's catalog of databases, as existebd reads it (sysdatabases, by name).
CREATE TABLE IF NOT EXISTS sysdatabases (
   name TEXT COLLATE NOCASE NOT NULL PRIMARY KEY
);
