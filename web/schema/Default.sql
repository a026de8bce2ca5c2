-- Schema of the Default data store (SQLite), for the tables that the built cursors use.
-- Text columns compare without case, as SQL Server's do; the runtime stand-in stores text
-- without trailing blanks, so comparisons also ignore them.

-- Profiles: encrypted key, sequence number (1-50) and encrypted data block
-- (abmperfiles, pgrabaperfil, pprfcorrelativo).
CREATE TABLE IF NOT EXISTS Perfiles (
   PrfClave   TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   PrfCorrela INTEGER NOT NULL DEFAULT 0,
   PrfDatos   TEXT COLLATE NOCASE,
   PrfGruLDAP TEXT COLLATE NOCASE,
   PrfJerarqu INTEGER,
   PrfDatosF  TEXT COLLATE NOCASE
);

-- Places of work, with each profile's permission on them in TraPerfile
-- (abmperfiles, gprflugtra).
CREATE TABLE IF NOT EXISTS LugarTra (
   TraId      INTEGER NOT NULL PRIMARY KEY,
   TraDesc    TEXT COLLATE NOCASE,
   TraPerfile TEXT COLLATE NOCASE
);

-- Users: name and encrypted data, whose characters 53-72 name the user's profile (abmperfiles).
CREATE TABLE IF NOT EXISTS Usuarios (
   UsuNombre TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   UsuDatos  TEXT COLLATE NOCASE
);

-- Audit trail, one row per 200-character line of an entry (auditoria).
CREATE TABLE IF NOT EXISTS Auditori (
   AudCorrela INTEGER NOT NULL,
   AudLinea   INTEGER NOT NULL,
   AudFecha   DATE,
   AudHora    TEXT COLLATE NOCASE,
   UsuNombre  TEXT COLLATE NOCASE,
   TarCodigo  INTEGER,
   AudDescrip TEXT COLLATE NOCASE,
   PRIMARY KEY (AudCorrela, AudLinea)
);

-- Positions (pgetcardesc1).
CREATE TABLE IF NOT EXISTS Cargos (
   CarId    INTEGER NOT NULL PRIMARY KEY,
   CarDesc1 TEXT COLLATE NOCASE
);

-- Competencies of a position, by validity date, area and department (calpuntajemaxminreq).
CREATE TABLE IF NOT EXISTS CoCargo (
   CoCId      INTEGER NOT NULL PRIMARY KEY,
   CarId      INTEGER,
   CoCaFecVig DATE,
   DCArId     INTEGER,
   DCDepId    INTEGER,
   CoCaEId1   INTEGER,
   CoCaPonder INTEGER
);

-- The scale of a competency (calpuntajemaxminreq).
CREATE TABLE IF NOT EXISTS CompCertifcargo (
   CoCId INTEGER NOT NULL PRIMARY KEY,
   CoEId INTEGER
);

-- Scale levels with their scores (calpuntajemaxminreq).
CREATE TABLE IF NOT EXISTS CoEscal1 (
   CoEId      INTEGER NOT NULL,
   CoEId1     INTEGER NOT NULL,
   CoENA      TEXT COLLATE NOCASE,
   CoEPuntaje INTEGER,
   PRIMARY KEY (CoEId, CoEId1)
);
