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
   CoCId      INTEGER NOT NULL,
   CarId      INTEGER,
   CoCaFecVig DATE,
   DCArId     INTEGER,
   DCDepId    INTEGER,
   CoCaEId1   INTEGER,
   CoCaPonder INTEGER,
   CoCaOrden  INTEGER NOT NULL DEFAULT 0,
   PRIMARY KEY (CarId, CoCId, CoCaFecVig, DCArId, DCDepId)
);

-- Scale levels with their scores (calpuntajemaxminreq).
CREATE TABLE IF NOT EXISTS CoEscal1 (
   CoEId      INTEGER NOT NULL,
   CoEId1     INTEGER NOT NULL,
   CoENA      TEXT COLLATE NOCASE,
   CoEPuntaje INTEGER,
   CoEGrado   TEXT COLLATE NOCASE,
   PRIMARY KEY (CoEId, CoEId1)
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

-- Parts 037, 038: the description of a position for a validity date, area and department
-- (desccargo, desccargos, elivigencia, hayvigencias, haycarreportan), with its areas,
-- departments and levels, and the rows that hang on it (elivigencia deletes them; haydatos
-- counts education and languages).
CREATE TABLE IF NOT EXISTS DescCarg (
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   DcObjetivo TEXT COLLATE NOCASE NOT NULL,
   DCNiId     INTEGER,
   CarId3     INTEGER,
   DCIncEnIn  TEXT COLLATE NOCASE,
   DCIncAIn   TEXT COLLATE NOCASE,
   DCIncEnExt TEXT COLLATE NOCASE,
   DCIncAExt  TEXT COLLATE NOCASE,
   DCEdFNotas TEXT COLLATE NOCASE,
   DCEdNFNota TEXT COLLATE NOCASE,
   DCReqIdNot TEXT COLLATE NOCASE,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId)
);

CREATE TABLE IF NOT EXISTS DCArea (
   DCArId   INTEGER NOT NULL PRIMARY KEY,
   DCArDesc TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS DCDepart (
   DCArId    INTEGER NOT NULL,
   DCDepId   INTEGER NOT NULL,
   DCDepDesc TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (DCDepId, DCArId)
);

CREATE TABLE IF NOT EXISTS DCNivel (
   DCNiId   INTEGER NOT NULL PRIMARY KEY,
   DCNiDesc TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS DCAtrVal (
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   FunAId     INTEGER NOT NULL,
   DCAValor   TEXT COLLATE NOCASE,
   DCAValF    DATETIME,
   DCAValN    NUMERIC,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, FunAId)
);

CREATE TABLE IF NOT EXISTS DCReqEdu (
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   DCEduId    INTEGER NOT NULL,
   DCEdNiId   INTEGER NOT NULL,
   DCEdRD     TEXT COLLATE NOCASE NOT NULL,
   DCEdCompl  TEXT COLLATE NOCASE NOT NULL,
   DCCarrId   TEXT COLLATE NOCASE,
   DCEdCarrDe TEXT COLLATE NOCASE,
   DCEdObserv TEXT COLLATE NOCASE,
   DCEdArId   INTEGER,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCEduId)
);

CREATE TABLE IF NOT EXISTS DCReqIdi (
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   DCReqIdiId INTEGER NOT NULL,
   DCEdIdiLee INTEGER NOT NULL,
   DCEdIdiObs TEXT COLLATE NOCASE,
   DCEdIdiExa INTEGER,
   DCEdIdiEsc INTEGER NOT NULL,
   DCEdIdiHab INTEGER NOT NULL,
   DCEduIdiID INTEGER NOT NULL,
   DCEdIdiRD  TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCReqIdiId)
);

CREATE TABLE IF NOT EXISTS DCReqEsp (
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   DCReqEspId INTEGER NOT NULL,
   DCReqDesc  TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCReqEspId)
);

CREATE TABLE IF NOT EXISTS DCActPri (
   DCAPId     INTEGER NOT NULL,
   CarId      INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId     INTEGER NOT NULL,
   DCDepId    INTEGER NOT NULL,
   DCAPDesc   TEXT COLLATE NOCASE,
   DCAPFrecue TEXT COLLATE NOCASE,
   DCAPPriori TEXT COLLATE NOCASE,
   DCAPIndica TEXT COLLATE NOCASE,
   PRIMARY KEY (DCAPId, CarId, CoCaFecVig, DCArId, DCDepId)
);

-- Education levels (formal 'F' or not 'N') and language levels (haydatos).
CREATE TABLE IF NOT EXISTS EduNivel (
   NiId     INTEGER NOT NULL PRIMARY KEY,
   NiFormal TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS IdiNivel (
   IDINId INTEGER NOT NULL PRIMARY KEY
);

-- Part 002: the users' columns that pgrabausuario's insert names and leaves empty.
ALTER TABLE Usuarios ADD COLUMN UsuComplet TEXT COLLATE NOCASE;

ALTER TABLE Usuarios ADD COLUMN UsuPermi TEXT COLLATE NOCASE;

-- Part 044: the tables whose rows of employees outside a range elimfuncionario deletes, with only the
-- employee columns that it names (the reorganization, part 113, creates most of them with more).
-- Parts 006, 007, 008, 115, 122 (the evaluation analysis) name more columns of CARGOSFU, CARGOSCC and
-- of the evaluation results (EVRESULT, EVOBJRES, EVRESULC, EVRESCND, EvComNec, EVSEGREU).
CREATE TABLE IF NOT EXISTS DOCUMENT (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS FAMILIAR (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS MEDAFIL (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS MEDANT (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS EDUCACIO (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS EDUIDIOM (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS WBUSQUED (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS PLANLICE (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS FUNADJUN (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS CARGOSFU (
   FunId INTEGER, FunAL INTEGER, FunCarId INTEGER
);

CREATE TABLE IF NOT EXISTS FICHA (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS HISTORIA (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS REMUNERA (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS HISTOFUN (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS MARCAS (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC8 (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC9 (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC10 (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS CARGOSCC (
   FunId INTEGER, FunAL INTEGER, FunCCId TEXT COLLATE NOCASE, FunCCPorc NUMERIC
);

CREATE TABLE IF NOT EXISTS AUMENTF (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS TARJETAS (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS FUNATRVA (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS EVOBJRES (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, EvObId INTEGER, EvObNom TEXT COLLATE NOCASE,
   EvObDesc TEXT COLLATE NOCASE, EsCOId INTEGER, EvObPond NUMERIC, EvObCump NUMERIC, EvObRes NUMERIC, EvObObs TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVSEGREU (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, EvSeId INTEGER, EvSeFecha DATE,
   EvSeComent TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESCND (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, CoCId1 INTEGER, EvRCId INTEGER, EvConEId1 INTEGER
);

CREATE TABLE IF NOT EXISTS EvComNec (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, EvCNId INTEGER, CompNecCod INTEGER, EvCNFecha DATE,
   EvCNDesc TEXT COLLATE NOCASE, EVvCNPlazo DATE, EvCNReqCom TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESULC (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, CoCId INTEGER, EvResul NUMERIC,
   EvIngComentario TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESULT (
   EvId INTEGER, EvOFunId INTEGER, EvOCarId INTEGER, EvRFunId INTEGER, EVODcArId INTEGER, EVODcDepId INTEGER,
   EvCalifAEv NUMERIC NOT NULL DEFAULT 0, EvCalifREv INTEGER NOT NULL DEFAULT 0, EvFunPubli INTEGER NOT NULL DEFAULT 0,
   EvRObs TEXT COLLATE NOCASE, EvOObs TEXT COLLATE NOCASE, EvFec DATE, EvPuntFuer TEXT COLLATE NOCASE,
   EvPuntDebi TEXT COLLATE NOCASE, EvRecomend TEXT COLLATE NOCASE, EvFundExc TEXT COLLATE NOCASE,
   EvPostulad INTEGER NOT NULL DEFAULT 0, EvPostFund TEXT COLLATE NOCASE, EEGId1 INTEGER, EvUltFecMo DATETIME,
   EvJuiGloba TEXT COLLATE NOCASE, EVCFunId INTEGER, EvPermEdic TEXT COLLATE NOCASE, EvFeedback INTEGER,
   EvObsPostu TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS SUPERVI1 (
   SupFunId INTEGER
);

CREATE TABLE IF NOT EXISTS SUPERVI (
   SupFunId INTEGER
);

CREATE TABLE IF NOT EXISTS MOVIMIEN (
   MovFunId INTEGER
);

-- Part 011: the tasks that audit lines name (the audit report).
CREATE TABLE IF NOT EXISTS Tareas (
   TarCodigo  INTEGER NOT NULL PRIMARY KEY,
   TarDescrip TEXT COLLATE NOCASE
);

-- Parts 035, 036: countries, their departments and localities (departamento's and
-- departamentos' SQL helpers; their pages are in no part).
CREATE TABLE IF NOT EXISTS Pais (
   PaiId  TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   PaiNom TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS Departam (
   PaiId  TEXT COLLATE NOCASE NOT NULL,
   DptId  INTEGER NOT NULL,
   DptNom TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (PaiId, DptId)
);

CREATE TABLE IF NOT EXISTS Localida (
   LclId INTEGER NOT NULL PRIMARY KEY,
   PaiId TEXT COLLATE NOCASE,
   DptId INTEGER
);

-- Parts 016, 017, 077: the competency dictionary (its scale CoEId, active or not, and its kind of
-- evaluation, 1 by grades, 2 by behaviours) and a competency's description of each grade.
CREATE TABLE IF NOT EXISTS CoDiccio (
   CoCId      INTEGER NOT NULL PRIMARY KEY,
   CoCNom     TEXT COLLATE NOCASE NOT NULL,
   CoCDes     TEXT COLLATE NOCASE,
   CoGId      INTEGER,
   CoEId      INTEGER,
   CoCActiva  INTEGER NOT NULL DEFAULT 1,
   CoCCompTip INTEGER NOT NULL DEFAULT 1,
   ConEId     INTEGER
);

CREATE TABLE IF NOT EXISTS CoDicci1 (
   CoCId   INTEGER NOT NULL,
   CoEId1  INTEGER NOT NULL,
   CoCGDes TEXT COLLATE NOCASE,
   PRIMARY KEY (CoCId, CoEId1)
);

-- Part 028: dcactprincipal's SQL names the positions, descriptions and areas so; the same rows.
CREATE VIEW IF NOT EXISTS Sicoes_cargos AS SELECT * FROM Cargos;

CREATE VIEW IF NOT EXISTS Sicoes_descar AS SELECT * FROM DescCarg;

CREATE VIEW IF NOT EXISTS Sicoes_areas AS SELECT * FROM DCArea;

-- Part 015: each position's area and department, 0 for none (cargos).
CREATE TABLE IF NOT EXISTS RelCarAr (
   RelCADId   INTEGER NOT NULL PRIMARY KEY,
   CarIdRel   INTEGER,
   AreaIdRel  INTEGER,
   DeptoIdRel INTEGER
);

-- Parts 006, 007, 008, 115, 122: the evaluations (their method: 1 by objectives, 2 by competences),
-- the competence groups, the global grades of an evaluation group, the kinds of development
-- commitment, the cost centres, and the behaviour scales with their grades' scores.
CREATE TABLE IF NOT EXISTS Evaluaci (
   EvId     INTEGER NOT NULL PRIMARY KEY,
   EvNom    TEXT COLLATE NOCASE,
   EvFecIni DATE,
   EvFecFin DATE,
   EvMetodo INTEGER,
   EEGId    INTEGER
);

CREATE TABLE IF NOT EXISTS CoGrupo (
   CoGId  INTEGER NOT NULL PRIMARY KEY,
   CoGNom TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EscEvGl1 (
   EEGId      INTEGER NOT NULL,
   EEGId1     INTEGER NOT NULL,
   EEGDesc    TEXT COLLATE NOCASE,
   EEGPostula INTEGER,
   PRIMARY KEY (EEGId, EEGId1)
);

CREATE TABLE IF NOT EXISTS TipCompN (
   CompNecCod INTEGER NOT NULL PRIMARY KEY,
   CompNecDes TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CCosto (
   CCId   TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   CCDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS ConEscala (
   ConEId  INTEGER NOT NULL PRIMARY KEY,
   ConENom TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS ConEscal1 (
   ConEId     INTEGER NOT NULL,
   ConEId1    INTEGER NOT NULL,
   ConEPuntaj INTEGER,
   PRIMARY KEY (ConEId, ConEId1)
);
