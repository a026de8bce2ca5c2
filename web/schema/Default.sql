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

-- Scale levels with their scores (calpuntajemaxminreq; the grade scale page coescala).
CREATE TABLE IF NOT EXISTS CoEscal1 (
   CoEId      INTEGER NOT NULL,
   CoEId1     INTEGER NOT NULL,
   CoEGrado   TEXT COLLATE NOCASE,
   CoEAclarac TEXT COLLATE NOCASE,
   CoENA      TEXT COLLATE NOCASE,
   CoEPuntaje INTEGER,
   PRIMARY KEY (CoEId, CoEId1)
);

-- Parts 022, 023: competence grade scales and behaviour scales with their grades (coescala,
-- condesc, coenomrepetido); the competence dictionary names the scale of each competency.
CREATE TABLE IF NOT EXISTS CoEscala (
   CoEId      INTEGER PRIMARY KEY,
   CoENom     TEXT COLLATE NOCASE,
   CoEComenta TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CondEsc (
   ConEId     INTEGER PRIMARY KEY,
   ConENom    TEXT COLLATE NOCASE,
   ConEComent TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CondEsc1 (
   ConEId     INTEGER NOT NULL,
   ConEId1    INTEGER NOT NULL,
   ConEGrado  TEXT COLLATE NOCASE,
   ConEAclara TEXT COLLATE NOCASE,
   ConEPuntaj INTEGER,
   ConEFund   INTEGER,
   ConEPostul INTEGER,
   PRIMARY KEY (ConEId, ConEId1)
);

CREATE TABLE IF NOT EXISTS CoDiccio (
   CoCId     INTEGER PRIMARY KEY,
   CoCNom    TEXT COLLATE NOCASE,
   CoCDes    TEXT COLLATE NOCASE,
   CoGId     INTEGER,
   CoEId     INTEGER,
   ConEId    INTEGER,
   CoCActiva INTEGER
);

-- Part 045: the users' password hash and failed sign-in count (pvalidausuario).
ALTER TABLE Usuarios ADD COLUMN UsuContra TEXT;
ALTER TABLE Usuarios ADD COLUMN UsuContErr INTEGER NOT NULL DEFAULT 0;

-- Part 045: settings by table, parameter and index, as text, number or date (pparlc, pparln40,
-- pparln90).
CREATE TABLE IF NOT EXISTS Parametr (
   ParTabla   TEXT COLLATE NOCASE NOT NULL,
   ParParamet TEXT COLLATE NOCASE NOT NULL,
   ParIndice  INTEGER NOT NULL,
   ParValorCa TEXT COLLATE NOCASE,
   ParValorNu NUMERIC,
   ParValorFe DATE,
   PRIMARY KEY (ParTabla, ParParamet, ParIndice)
);

-- Part 125: record-card codes (tcodigo__default).
CREATE TABLE IF NOT EXISTS FicCod (
   FicCod     TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   FicDesc    TEXT COLLATE NOCASE,
   FicAutoges INTEGER,
   FicReConf  INTEGER,
   FicPerCons INTEGER
);

-- Part 074: employees, all the columns that the reorganization (part 113) creates; widget reads
-- FunId, FunApeNom, FunSexo, FunNacim and FunActEgr.
CREATE TABLE IF NOT EXISTS Funciona (
   FunId      INTEGER NOT NULL,
   FunNom1    TEXT COLLATE NOCASE,
   FunNom2    TEXT COLLATE NOCASE,
   FunApe1    TEXT COLLATE NOCASE,
   FunApe2    TEXT COLLATE NOCASE,
   FunApeNom  TEXT COLLATE NOCASE,
   FunNomApe  TEXT COLLATE NOCASE,
   FunDomici1 TEXT COLLATE NOCASE,
   FunDomici2 TEXT COLLATE NOCASE,
   FunNroCall TEXT COLLATE NOCASE,
   FunNroDept TEXT COLLATE NOCASE,
   FunTelef   TEXT COLLATE NOCASE,
   FunLocalid TEXT COLLATE NOCASE,
   FunDepto   TEXT COLLATE NOCASE,
   FunNacim   DATETIME,
   FunSexo    TEXT COLLATE NOCASE,
   FunNaciona TEXT COLLATE NOCASE,
   FunDocumNr TEXT COLLATE NOCASE,
   FunDocumPa TEXT COLLATE NOCASE,
   FunDocumTi TEXT COLLATE NOCASE,
   FunCredCiv TEXT COLLATE NOCASE,
   FunEstCivi TEXT COLLATE NOCASE,
   FunNomCony TEXT COLLATE NOCASE,
   FunCantHij INTEGER,
   FunLicConN TEXT COLLATE NOCASE,
   FunLicConC TEXT COLLATE NOCASE,
   FunLicConV DATETIME,
   FunSocMed  TEXT COLLATE NOCASE,
   FunSocMedN TEXT COLLATE NOCASE,
   FunCarSalN TEXT COLLATE NOCASE,
   FunCarSalV DATETIME,
   FunObs     TEXT COLLATE NOCASE,
   FunActEgr  TEXT COLLATE NOCASE,
   HorTraId   INTEGER,
   LocId      INTEGER,
   CobId      INTEGER,
   FunTopeMon TEXT COLLATE NOCASE,
   FunFicto   TEXT COLLATE NOCASE,
   BanId      INTEGER,
   FunBancoDe INTEGER,
   FunCuenta  NUMERIC,
   FunCuentaT INTEGER,
   FunCuentaM INTEGER,
   FunReciboM TEXT COLLATE NOCASE,
   FunCtaStrA TEXT COLLATE NOCASE,
   FunCp      INTEGER,
   FunEmail   TEXT COLLATE NOCASE,
   FunBIncluy TEXT COLLATE NOCASE,
   FunBCodDep INTEGER,
   FunBCarCar INTEGER,
   FunBVtoCar DATETIME,
   FunBHD     TEXT COLLATE NOCASE,
   FunBImpMax NUMERIC,
   FunBRetJud NUMERIC,
   FunOrdPMov INTEGER,
   GHId       TEXT COLLATE NOCASE,
   FunPConId  INTEGER,
   FunApCId   INTEGER,
   FunRelLabo INTEGER,
   FunFPago   INTEGER,
   FunTxtCabR TEXT COLLATE NOCASE,
   FunPwdAG   TEXT COLLATE NOCASE,
   FunUsaAG   INTEGER,
   FunSModMar INTEGER,
   FunDomici3 TEXT COLLATE NOCASE,
   LclDomId   INTEGER,
   FunMedAvis TEXT COLLATE NOCASE,
   FunMedRH   TEXT COLLATE NOCASE,
   FunMedNota TEXT COLLATE NOCASE,
   FunCelular TEXT COLLATE NOCASE,
   FunDocumVt DATETIME,
   FunUsuLDAP TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId)
);

-- Part 079: the date of the user's last password change (fechacontrasenia).
ALTER TABLE Usuarios ADD COLUMN UsuContraF DATE;

-- Part 044: the tables whose rows of employees outside a range elimfuncionario deletes, with only the
-- employee columns that it names (the reorganization, part 113, creates most of them with more).
CREATE TABLE IF NOT EXISTS DOCUMENT (FunId INTEGER);
CREATE TABLE IF NOT EXISTS FAMILIAR (FunId INTEGER);
CREATE TABLE IF NOT EXISTS MEDAFIL (FunId INTEGER);
CREATE TABLE IF NOT EXISTS MEDANT (FunId INTEGER);
CREATE TABLE IF NOT EXISTS EDUCACIO (FunId INTEGER);
CREATE TABLE IF NOT EXISTS EDUIDIOM (FunId INTEGER);
CREATE TABLE IF NOT EXISTS WBUSQUED (FunId INTEGER);
CREATE TABLE IF NOT EXISTS PLANLICE (FunId INTEGER);
CREATE TABLE IF NOT EXISTS FUNADJUN (FunId INTEGER);
CREATE TABLE IF NOT EXISTS CARGOSFU (FunId INTEGER);
CREATE TABLE IF NOT EXISTS FICHA (FunId INTEGER);
CREATE TABLE IF NOT EXISTS HISTORIA (FunId INTEGER);
CREATE TABLE IF NOT EXISTS REMUNERA (FunId INTEGER);
CREATE TABLE IF NOT EXISTS HISTOFUN (FunId INTEGER);
CREATE TABLE IF NOT EXISTS MARCAS (FunId INTEGER);
CREATE TABLE IF NOT EXISTS DEDUC8 (FunId INTEGER);
CREATE TABLE IF NOT EXISTS DEDUC9 (FunId INTEGER);
CREATE TABLE IF NOT EXISTS DEDUC10 (FunId INTEGER);
CREATE TABLE IF NOT EXISTS CARGOSCC (FunId INTEGER);
CREATE TABLE IF NOT EXISTS AUMENTF (FunId INTEGER);
CREATE TABLE IF NOT EXISTS TARJETAS (FunId INTEGER);
CREATE TABLE IF NOT EXISTS FUNATRVA (FunId INTEGER);
CREATE TABLE IF NOT EXISTS EVOBJRES (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS EVSEGREU (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS EVRESCND (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS EvComNec (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS EVRESULC (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS EVRESULT (EvOFunId INTEGER, EvRFunId INTEGER);
CREATE TABLE IF NOT EXISTS SUPERVI1 (SupFunId INTEGER);
CREATE TABLE IF NOT EXISTS SUPERVI (SupFunId INTEGER);
CREATE TABLE IF NOT EXISTS MOVIMIEN (MovFunId INTEGER);
