-- Schema of the TELLAVIO_MASTER data store (SQLite): no cursor of the parts in the build uses it yet.

-- Parts 118, 114: table U, encoded key and encoded data: the licence (key "AP" + application id,
-- prglgap), its seats (key "UA" + application id + seat number, prglgua), the last signed-in
-- user name (key "NU", prglgnu); pelimtablau deletes the rows of one key type. No row is shipped.
CREATE TABLE IF NOT EXISTS U (
   UClave TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   UData  TEXT COLLATE NOCASE
);

-- Part 045: each application's companies, by base, with their name and version (mane).
CREATE TABLE IF NOT EXISTS E (
   AplId    TEXT COLLATE NOCASE NOT NULL,
   EBase    TEXT COLLATE NOCASE NOT NULL,
   ENombre  TEXT COLLATE NOCASE,
   EVersion NUMERIC,
   PRIMARY KEY (AplId, EBase)
);
