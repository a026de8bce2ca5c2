-- Schema of the Default data store (SQLite), for the tables that the built cursors use.
-- Text columns compare without case, as SQL Server's do; the runtime stand-in stores text
-- without trailing blanks, so comparisons also ignore them.

-- Profiles: encrypted key, sequence number (1-50) and encrypted data block
-- (abmperfiles, pgrabaperfil, pprfcorrelativo).
CREATE TABLE IF NOT EXISTS Perfiles (
   PrfClave TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   PrfCorrela INTEGER NOT NULL DEFAULT 0,
   PrfDatos TEXT COLLATE NOCASE,
   PrfGruLDAP TEXT COLLATE NOCASE,
   PrfJerarqu INTEGER,
   PrfDatosF TEXT COLLATE NOCASE
);

-- Places of work, with each profile's permission on them in TraPerfile
-- (abmperfiles, gprflugtra).
CREATE TABLE IF NOT EXISTS LugarTra (
   TraId INTEGER NOT NULL PRIMARY KEY,
   TraDesc TEXT COLLATE NOCASE,
   TraPerfile TEXT COLLATE NOCASE
);

-- Users: name and encrypted data, whose characters 53-72 name the user's profile (abmperfiles).
CREATE TABLE IF NOT EXISTS Usuarios (
   UsuNombre TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   UsuDatos TEXT COLLATE NOCASE
);

-- Audit trail, one row per 200-character line of an entry (auditoria).
CREATE TABLE IF NOT EXISTS Auditori (
   AudCorrela INTEGER NOT NULL,
   AudLinea INTEGER NOT NULL,
   AudFecha DATE,
   AudHora TEXT COLLATE NOCASE,
   UsuNombre TEXT COLLATE NOCASE,
   TarCodigo INTEGER,
   AudDescrip TEXT COLLATE NOCASE,
   PRIMARY KEY (AudCorrela, AudLinea)
);

-- Positions (pgetcardesc1; the org chart, 088, reads CarDesc2 too).
CREATE TABLE IF NOT EXISTS Cargos (
   CarId INTEGER NOT NULL PRIMARY KEY,
   CarDesc1 TEXT COLLATE NOCASE,
   CarDesc2 TEXT COLLATE NOCASE
);

-- Competencies of a position, by validity date, area and department (calpuntajemaxminreq).
CREATE TABLE IF NOT EXISTS CoCargo (
   CoCId INTEGER NOT NULL,
   CarId INTEGER,
   CoCaFecVig DATE,
   DCArId INTEGER,
   DCDepId INTEGER,
   CoCaEId1 INTEGER,
   CoCaPonder INTEGER,
   CoCaOrden INTEGER NOT NULL DEFAULT 0,
   PRIMARY KEY (CarId, CoCId, CoCaFecVig, DCArId, DCDepId)
);

-- Scale levels with their scores (calpuntajemaxminreq; the grade scale page coescala).
CREATE TABLE IF NOT EXISTS CoEscal1 (
   CoEId INTEGER NOT NULL,
   CoEId1 INTEGER NOT NULL,
   CoEGrado TEXT COLLATE NOCASE,
   CoEAclarac TEXT COLLATE NOCASE,
   CoENA TEXT COLLATE NOCASE,
   CoEPuntaje INTEGER,
   PRIMARY KEY (CoEId, CoEId1)
);

-- Parts 022, 023: the grades of a behaviour scale (condesc); its scale (CondEsc) is with the
-- competency dictionary's tables, as are the grade scales (CoEscala).
CREATE TABLE IF NOT EXISTS CondEsc1 (
   ConEId INTEGER NOT NULL,
   ConEId1 INTEGER NOT NULL,
   ConEGrado TEXT COLLATE NOCASE,
   ConEAclara TEXT COLLATE NOCASE,
   ConEPuntaj INTEGER,
   ConEFund INTEGER,
   ConEPostul INTEGER,
   PRIMARY KEY (ConEId, ConEId1)
);

-- Part 045: the users' password hash and failed sign-in count (pvalidausuario).
ALTER TABLE Usuarios ADD COLUMN UsuContra TEXT;

ALTER TABLE Usuarios ADD COLUMN UsuContErr INTEGER NOT NULL DEFAULT 0;

-- Part 045: settings by table, parameter and index, as text, number or date (pparlc, pparln40,
-- pparln90).
CREATE TABLE IF NOT EXISTS Parametr (
   ParTabla TEXT COLLATE NOCASE NOT NULL,
   ParParamet TEXT COLLATE NOCASE NOT NULL,
   ParIndice INTEGER NOT NULL,
   ParValorCa TEXT COLLATE NOCASE,
   ParValorNu NUMERIC,
   ParValorFe DATE,
   PRIMARY KEY (ParTabla, ParParamet, ParIndice)
);

-- Part 125: record-card codes (tcodigo__default).
CREATE TABLE IF NOT EXISTS FicCod (
   FicCod TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   FicDesc TEXT COLLATE NOCASE,
   FicAutoges INTEGER,
   FicReConf INTEGER,
   FicPerCons INTEGER
);

-- Part 074: employees, all the columns that the reorganization (part 113) creates; widget reads
-- FunId, FunApeNom, FunSexo, FunNacim and FunActEgr.
CREATE TABLE IF NOT EXISTS Funciona (
   FunId INTEGER NOT NULL,
   FunNom1 TEXT COLLATE NOCASE,
   FunNom2 TEXT COLLATE NOCASE,
   FunApe1 TEXT COLLATE NOCASE,
   FunApe2 TEXT COLLATE NOCASE,
   FunApeNom TEXT COLLATE NOCASE,
   FunNomApe TEXT COLLATE NOCASE,
   FunDomici1 TEXT COLLATE NOCASE,
   FunDomici2 TEXT COLLATE NOCASE,
   FunNroCall TEXT COLLATE NOCASE,
   FunNroDept TEXT COLLATE NOCASE,
   FunTelef TEXT COLLATE NOCASE,
   FunLocalid TEXT COLLATE NOCASE,
   FunDepto TEXT COLLATE NOCASE,
   FunNacim DATETIME,
   FunSexo TEXT COLLATE NOCASE,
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
   FunSocMed TEXT COLLATE NOCASE,
   FunSocMedN TEXT COLLATE NOCASE,
   FunCarSalN TEXT COLLATE NOCASE,
   FunCarSalV DATETIME,
   FunObs TEXT COLLATE NOCASE,
   FunActEgr TEXT COLLATE NOCASE,
   HorTraId INTEGER,
   LocId INTEGER,
   CobId INTEGER,
   FunTopeMon TEXT COLLATE NOCASE,
   FunFicto TEXT COLLATE NOCASE,
   BanId INTEGER,
   FunBancoDe INTEGER,
   FunCuenta NUMERIC,
   FunCuentaT INTEGER,
   FunCuentaM INTEGER,
   FunReciboM TEXT COLLATE NOCASE,
   FunCtaStrA TEXT COLLATE NOCASE,
   FunCp INTEGER,
   FunEmail TEXT COLLATE NOCASE,
   FunBIncluy TEXT COLLATE NOCASE,
   FunBCodDep INTEGER,
   FunBCarCar INTEGER,
   FunBVtoCar DATETIME,
   FunBHD TEXT COLLATE NOCASE,
   FunBImpMax NUMERIC,
   FunBRetJud NUMERIC,
   FunOrdPMov INTEGER,
   GHId TEXT COLLATE NOCASE,
   FunPConId INTEGER,
   FunApCId INTEGER,
   FunRelLabo INTEGER,
   FunFPago INTEGER,
   FunTxtCabR TEXT COLLATE NOCASE,
   FunPwdAG TEXT COLLATE NOCASE,
   FunUsaAG INTEGER,
   FunSModMar INTEGER,
   LclNacId INTEGER,
   FunDomici3 TEXT COLLATE NOCASE,
   LclDomId INTEGER,
   FunMedAvis TEXT COLLATE NOCASE,
   FunMedRH TEXT COLLATE NOCASE,
   FunMedNota TEXT COLLATE NOCASE,
   FunCelular TEXT COLLATE NOCASE,
   FunDocumVt DATETIME,
   FunUsuLDAP TEXT COLLATE NOCASE,
   FunEmailIn TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId)
);

-- Part 079: the date of the user's last password change (fechacontrasenia).
ALTER TABLE Usuarios ADD COLUMN UsuContraF DATE;

-- Parts 037, 038: the description of a position for a validity date, area and department
-- (desccargo, desccargos, elivigencia, hayvigencias, haycarreportan), with its areas,
-- departments and levels, and the rows that hang on it (elivigencia deletes them; haydatos
-- counts education and languages).
CREATE TABLE IF NOT EXISTS DescCarg (
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DcObjetivo TEXT COLLATE NOCASE NOT NULL,
   DCNiId INTEGER,
   CarId3 INTEGER,
   DCIncEnIn TEXT COLLATE NOCASE,
   DCIncAIn TEXT COLLATE NOCASE,
   DCIncEnExt TEXT COLLATE NOCASE,
   DCIncAExt TEXT COLLATE NOCASE,
   DCEdFNotas TEXT COLLATE NOCASE,
   DCEdNFNota TEXT COLLATE NOCASE,
   DCReqIdNot TEXT COLLATE NOCASE,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId)
);

CREATE TABLE IF NOT EXISTS DCArea (
   DCArId INTEGER NOT NULL PRIMARY KEY,
   DCArDesc TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS DCDepart (
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DCDepDesc TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (DCDepId, DCArId)
);

CREATE TABLE IF NOT EXISTS DCNivel (
   DCNiId INTEGER NOT NULL PRIMARY KEY,
   DCNiDesc TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS DCAtrVal (
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   FunAId INTEGER NOT NULL,
   DCAValor TEXT COLLATE NOCASE,
   DCAValF DATETIME,
   DCAValN NUMERIC,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, FunAId)
);

CREATE TABLE IF NOT EXISTS FunAtrib (
   FunAId INTEGER NOT NULL PRIMARY KEY,
   FunATipo TEXT COLLATE NOCASE,
   FunALongit INTEGER,
   FunADecima INTEGER,
   FunAClasif TEXT COLLATE NOCASE,
   FunADescri TEXT COLLATE NOCASE,
   FunAAyuda TEXT COLLATE NOCASE,
   FunATabla TEXT COLLATE NOCASE,
   FunAMayusc TEXT COLLATE NOCASE,
   FunAObliga TEXT COLLATE NOCASE,
   FunAValida TEXT COLLATE NOCASE,
   FunAValIni TEXT COLLATE NOCASE,
   FunADespro INTEGER
);

CREATE TABLE IF NOT EXISTS DCReqEdu (
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DCEduId INTEGER NOT NULL,
   DCEdNiId INTEGER NOT NULL,
   DCEdRD TEXT COLLATE NOCASE NOT NULL,
   DCEdCompl TEXT COLLATE NOCASE NOT NULL,
   DCCarrId TEXT COLLATE NOCASE,
   DCEdCarrDe TEXT COLLATE NOCASE,
   DCEdObserv TEXT COLLATE NOCASE,
   DCEdArId INTEGER,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCEduId)
);

CREATE TABLE IF NOT EXISTS DCReqIdi (
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DCReqIdiId INTEGER NOT NULL,
   DCEdIdiLee INTEGER NOT NULL,
   DCEdIdiObs TEXT COLLATE NOCASE,
   DCEdIdiExa INTEGER,
   DCEdIdiEsc INTEGER NOT NULL,
   DCEdIdiHab INTEGER NOT NULL,
   DCEduIdiID INTEGER NOT NULL,
   DCEdIdiRD TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCReqIdiId)
);

CREATE TABLE IF NOT EXISTS DCReqEsp (
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DCReqEspId INTEGER NOT NULL,
   DCReqDesc TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (CarId, CoCaFecVig, DCArId, DCDepId, DCReqEspId)
);

CREATE TABLE IF NOT EXISTS DCActPri (
   DCAPId INTEGER NOT NULL,
   CarId INTEGER NOT NULL,
   CoCaFecVig DATE NOT NULL,
   DCArId INTEGER NOT NULL,
   DCDepId INTEGER NOT NULL,
   DCAPDesc TEXT COLLATE NOCASE,
   DCAPFrecue TEXT COLLATE NOCASE,
   DCAPPriori TEXT COLLATE NOCASE,
   DCAPIndica TEXT COLLATE NOCASE,
   PRIMARY KEY (DCAPId, CarId, CoCaFecVig, DCArId, DCDepId)
);

-- Education levels (formal 'F' or not 'N') and language levels (haydatos).
CREATE TABLE IF NOT EXISTS EduNivel (
   NiId INTEGER NOT NULL PRIMARY KEY,
   NiFormal TEXT COLLATE NOCASE NOT NULL,
   NiDesc TEXT COLLATE NOCASE,
   NiPideArea TEXT COLLATE NOCASE,
   NiOrden INTEGER
);

CREATE TABLE IF NOT EXISTS IdiNivel (
   IDINId INTEGER NOT NULL PRIMARY KEY,
   IDINDesc TEXT COLLATE NOCASE
);

-- Parts 032, 033: the areas of knowledge and careers or courses that a description's required
-- education names (dcreqeducacion), the languages and exams of its required languages (dcreqidiomas).
CREATE TABLE IF NOT EXISTS EduArea (
   ArId INTEGER NOT NULL PRIMARY KEY,
   ArDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EduCarre (
   CarrId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   CarrDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS Idioma (
   IDIId INTEGER NOT NULL PRIMARY KEY,
   IDIDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS IdiExame (
   IDIEId INTEGER NOT NULL PRIMARY KEY,
   IDIEDesc TEXT COLLATE NOCASE,
   IDIId INTEGER
);

-- Part 002: the users' columns that pgrabausuario's insert names and leaves empty.
ALTER TABLE Usuarios ADD COLUMN UsuComplet TEXT COLLATE NOCASE;

ALTER TABLE Usuarios ADD COLUMN UsuPermi TEXT COLLATE NOCASE;

-- Part 044: the tables whose rows of employees outside a range elimfuncionario deletes, with only the
-- employee columns that it names (the reorganization, part 113, creates most of them with more).
-- Part 014 (carfu, cargofundefault): an employee's positions, by employee and number of
-- employment (CARGOSFU), and the columns of the rows of an employment that stop its delete
-- (REMUNERA, HISTOFUN, CARGOSCC, AUMENTF, FUNATRVA, MOVIMIEN; CargosCa below).
-- Parts 006, 007, 008, 115, 122 (the evaluation analysis) name more columns of CARGOSFU, CARGOSCC and
-- of the evaluation results (EVRESULT, EVOBJRES, EVRESULC, EVRESCND, EvComNec, EVSEGREU).
CREATE TABLE IF NOT EXISTS DOCUMENT (
   FunId INTEGER,
   DocId INTEGER,
   TDocId INTEGER,
   DocNro TEXT COLLATE NOCASE,
   DocVto DATE,
   PaiDocId TEXT COLLATE NOCASE,
   DocCat TEXT COLLATE NOCASE,
   DocControl TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS FAMILIAR (
   FunId INTEGER,
   FamId INTEGER NOT NULL,
   FamNom TEXT COLLATE NOCASE NOT NULL,
   FamPrtId INTEGER,
   FamNacDia INTEGER,
   FamNacMes INTEGER,
   FamNacAnio INTEGER,
   FamNotas TEXT COLLATE NOCASE,
   FamEmpresa TEXT COLLATE NOCASE,
   FamCargo TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId, FamId)
);

CREATE TABLE IF NOT EXISTS MEDAFIL (
   FunId INTEGER,
   MedIId INTEGER,
   MedANroAfi TEXT COLLATE NOCASE,
   MedANotas TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId, MedIId)
);

CREATE TABLE IF NOT EXISTS MEDANT (
   FunId INTEGER,
   MedAId INTEGER,
   MedAFec DATE,
   MedADesc TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId, MedAId)
);

-- Part 080 (pimpdatmed): the providers of medical services that an affiliation names.
CREATE TABLE IF NOT EXISTS MedIns (
   MedIId INTEGER NOT NULL PRIMARY KEY,
   MedIDesc TEXT COLLATE NOCASE,
   MedITelef TEXT COLLATE NOCASE
);

-- Part 041 (educacio): an employee's education, with the columns that the page's cursors name.
CREATE TABLE IF NOT EXISTS EDUCACIO (
   FunId INTEGER,
   EdId INTEGER,
   NiId INTEGER,
   InsId TEXT COLLATE NOCASE,
   EduInsDesc TEXT COLLATE NOCASE,
   CarrId TEXT COLLATE NOCASE,
   EduCarrDes TEXT COLLATE NOCASE,
   EdInicio INTEGER,
   EdFinaliza INTEGER,
   EdCompl TEXT COLLATE NOCASE,
   EdUltAprob INTEGER,
   EdCargaHor INTEGER,
   EdObservac TEXT COLLATE NOCASE,
   ArId INTEGER,
   EdCntMatAp INTEGER,
   EdUltAprTi TEXT COLLATE NOCASE,
   PaiIdEdu TEXT COLLATE NOCASE
);

-- Part 041 (educacio): the institutions that an employee's education names.
CREATE TABLE IF NOT EXISTS EduInsti (
   InsId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   InsDesc TEXT COLLATE NOCASE NOT NULL
);

-- Part 067 (funedunoformal): an employee's non-formal education with its level, area and country.
CREATE VIEW IF NOT EXISTS vEduNoFormalGrilla AS
   SELECT E.FunId, N.NiFormal, N.NiOrden, E.EdObservac, E.EdCargaHor, E.EdFinaliza, E.EdInicio, E.EduCarrDes,
          E.CarrId, E.EduInsDesc, A.ArDesc, E.ArId, E.InsId, P.PaiNom AS PaiNomEdu, N.NiDesc, E.NiId, E.EdId, E.PaiIdEdu
   FROM EDUCACIO E JOIN EduNivel N ON N.NiId = E.NiId
   LEFT JOIN EduArea A ON A.ArId = E.ArId LEFT JOIN Pais P ON P.PaiId = E.PaiIdEdu
   WHERE N.NiFormal = 'N';

-- Parts 043, 071 (eduidiomas, genanoeducacion): an employee's languages.
CREATE TABLE IF NOT EXISTS EDUIDIOM (
   FunId INTEGER,
   EdIdiId INTEGER,
   EduIDIId INTEGER,
   EdIdiLee INTEGER,
   EdIdiHabla INTEGER,
   EdIdiEscri INTEGER,
   InsId TEXT COLLATE NOCASE,
   IdiInsDesc TEXT COLLATE NOCASE,
   EdIdiAnios INTEGER,
   IDIEId INTEGER,
   EdIdiObs TEXT COLLATE NOCASE
);

-- Part 061 (funbuscaficha, limpiawbusq, funbuscar): the employees that a search found, under the session's
-- identifier; WBId is given by the database (an identity, left out of the search's INSERT ... SELECT).
CREATE TABLE IF NOT EXISTS WBUSQUED (
   WBId INTEGER PRIMARY KEY AUTOINCREMENT,
   Identifica TEXT COLLATE NOCASE,
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS PLANLICE (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS FUNADJUN (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS CARGOSFU (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   FunFecAnti DATE,
   FunFecReco DATE,
   FunAdmObr TEXT COLLATE NOCASE,
   FunMenJor TEXT COLLATE NOCASE,
   FunFecIngr DATE,
   FunContVto DATE,
   FunFecBaja DATE,
   FunCauBaja INTEGER,
   TraId INTEGER,
   FunCarId INTEGER,
   AreaIdRel INTEGER,
   DeptoIdRel INTEGER,
   FunAlHl INTEGER,
   FunCatId INTEGER,
   AumId INTEGER,
   CalFerId TEXT COLLATE NOCASE,
   FunDiasTra INTEGER,
   DiLId INTEGER,
   FunHrsDiar NUMERIC,
   FunHrsMens NUMERIC,
   FunBSE INTEGER,
   FunApoBPS INTEGER,
   FunMarA TEXT COLLATE NOCASE,
   FunMarB TEXT COLLATE NOCASE,
   FunHLSegSa INTEGER,
   FunHLInclu INTEGER,
   FunHLTipRe INTEGER,
   FunHLVinFu INTEGER,
   FunHLExone INTEGER,
   FunHLComEs INTEGER,
   FunHLHorSe INTEGER,
   FunHLCanDi INTEGER,
   FunHLCateg INTEGER,
   FunHlPais INTEGER,
   FunHlAsigF TEXT COLLATE NOCASE,
   FunHlCodAc INTEGER,
   FunPTCobra TEXT COLLATE NOCASE,
   FunPTTipo TEXT COLLATE NOCASE,
   FunPTTipo1 TEXT COLLATE NOCASE,
   FunPTInclu TEXT COLLATE NOCASE,
   PTConId INTEGER,
   PTCant NUMERIC,
   PTCarId INTEGER,
   FunPtPais INTEGER,
   FunRubApor INTEGER,
   FunPermane INTEGER,
   FunImp1 NUMERIC,
   FunImp2 NUMERIC, FunImp3 NUMERIC, FunImp4 NUMERIC, FunImp5 NUMERIC, FunImp6 NUMERIC, FunImp7 NUMERIC,
   FunImp8 NUMERIC, FunImp9 NUMERIC, FunImp10 NUMERIC, FunImp11 NUMERIC, FunImp12 NUMERIC,
   FunFecMovF DATE,
   FunCCId100 TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId, FunAL)
);

-- Part 073 (genanolegajo): the notes in an employee's record, with the columns that its inserts name.
CREATE TABLE IF NOT EXISTS FICHA (
   FunId INTEGER,
   FicCorrel INTEGER,
   FicFec DATE,
   FicCod TEXT COLLATE NOCASE,
   FicAnot TEXT COLLATE NOCASE,
   FicNumero NUMERIC,
   FicAdjunto TEXT COLLATE NOCASE,
   FicCorLiq INTEGER,
   FicFecLeid DATETIME,
   FicHorLeid TEXT COLLATE NOCASE
);

-- Part 125 (tcodigo): the concepts that name a file entry's code (the code's deletion checks them).
CREATE TABLE IF NOT EXISTS Concept (
   ConId INTEGER NOT NULL PRIMARY KEY,
   ConFicCod TEXT COLLATE NOCASE
);

-- Parts 069, 070 (funlegajo, funlegajomodif, pdeladjunto, pgrabaadjunto): the documents attached to an entry of an
-- employee's file, as the reorganization (113) creates Ficha1.
CREATE TABLE IF NOT EXISTS Ficha1 (
   FunId INTEGER NOT NULL,
   FicCorrel INTEGER NOT NULL,
   FicCorrAdj INTEGER NOT NULL,
   FicDocAdju TEXT COLLATE NOCASE,
   PRIMARY KEY (FunId, FicCorrel, FicCorrAdj)
);

CREATE TABLE IF NOT EXISTS HISTORIA (
   FunId INTEGER,
   HPLFch DATE,
   HCorLiq INTEGER,
   HCorLin INTEGER,
   HAL INTEGER,
   HMovTipo TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS REMUNERA (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   RemCorre INTEGER NOT NULL,
   PRIMARY KEY (FunId, FunAL, RemCorre)
);

CREATE TABLE IF NOT EXISTS HISTOFUN (
   MesCargo INTEGER NOT NULL,
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   PRIMARY KEY (MesCargo, FunId, FunAL)
);

CREATE TABLE IF NOT EXISTS MARCAS (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC8 (
   FunId INTEGER,
   D8Id INTEGER,
   D8FecPres DATETIME,
   D8DocumPai INTEGER,
   D8DocumTip TEXT COLLATE NOCASE,
   D8DocumNro TEXT COLLATE NOCASE,
   D8Nom1 TEXT COLLATE NOCASE,
   D8Nom2 TEXT COLLATE NOCASE,
   D8Ape1 TEXT COLLATE NOCASE,
   D8Ape2 TEXT COLLATE NOCASE,
   D8FecDesde INTEGER,
   D8CauBaja INTEGER,
   D8CorLiq INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC9 (
   FunId INTEGER,
   D9Id INTEGER,
   D9FecPres DATETIME,
   D9DocumPai INTEGER,
   D9DocumTip TEXT COLLATE NOCASE,
   D9DocumNro TEXT COLLATE NOCASE,
   D9Nom1 TEXT COLLATE NOCASE,
   D9Nom2 TEXT COLLATE NOCASE,
   D9Ape1 TEXT COLLATE NOCASE,
   D9Ape2 TEXT COLLATE NOCASE,
   D9RelFilia INTEGER,
   D9CodReg INTEGER,
   D9CodCausa INTEGER,
   D9Porcenta NUMERIC,
   D9Monto NUMERIC,
   D9FecDesde INTEGER,
   D9CauBaja INTEGER,
   D9CorLiq INTEGER
);

CREATE TABLE IF NOT EXISTS DEDUC10 (
   FunId INTEGER,
   D10Id INTEGER,
   D10FecPres DATETIME,
   D10CodDedu INTEGER,
   D10CatDedu INTEGER,
   D10Monto NUMERIC,
   D10FecDesd INTEGER,
   D10FecHast INTEGER,
   D10CauBaja INTEGER,
   D10CorLiq INTEGER
);

CREATE TABLE IF NOT EXISTS CARGOSCC (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   FunCCId TEXT COLLATE NOCASE NOT NULL,
   FunCCPorc NUMERIC,
   PRIMARY KEY (FunId, FunAL, FunCCId)
);

CREATE TABLE IF NOT EXISTS AUMENTF (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   AufFch DATE NOT NULL,
   PRIMARY KEY (FunId, FunAL, AufFch)
);

CREATE TABLE IF NOT EXISTS TARJETAS (
   FunId INTEGER
);

CREATE TABLE IF NOT EXISTS FUNATRVA (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   FunAId INTEGER NOT NULL,
   FunAValor TEXT COLLATE NOCASE,
   FunAValF DATE,
   FunAValN NUMERIC,
   PRIMARY KEY (FunId, FunAL, FunAId)
);

CREATE TABLE IF NOT EXISTS EVOBJRES (
   EvOFunId INTEGER,
   EvRFunId INTEGER,
   EvId INTEGER,
   EvOCarId INTEGER,
   EvObId INTEGER,
   EvObDesc TEXT COLLATE NOCASE,
   EvObNom TEXT COLLATE NOCASE,
   EvObRes INTEGER,
   EsCOId INTEGER,
   EvObPond NUMERIC,
   EvObCump NUMERIC,
   EvObObs TEXT COLLATE NOCASE,
   PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId, EvObId)
);

-- Part 054 (impevobjetivos, pgetesconom): the scales of the objectives, by name.
CREATE TABLE IF NOT EXISTS EscCuObj (
   EsCOId INTEGER NOT NULL PRIMARY KEY,
   EsCONom TEXT COLLATE NOCASE NOT NULL,
   EsCOComen TEXT COLLATE NOCASE NOT NULL DEFAULT ''
);

CREATE TABLE IF NOT EXISTS EVSEGREU (
   EvOFunId INTEGER,
   EvRFunId INTEGER,
   EvId INTEGER,
   EvOCarId INTEGER,
   EvSeId INTEGER,
   EvSeFecha DATETIME,
   EvSeComent TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESCND (
   EvOFunId INTEGER,
   EvRFunId INTEGER,
   EvId INTEGER,
   EvOCarId INTEGER,
   CoCId1 INTEGER,
   EvRCId INTEGER,
   EvConEId1 INTEGER
);

CREATE TABLE IF NOT EXISTS EvComNec (
   EvOFunId INTEGER,
   EvRFunId INTEGER,
   EvId INTEGER,
   EvOCarId INTEGER,
   EvCNId INTEGER,
   EvCNFecha DATETIME,
   CompNecCod INTEGER,
   EvCNDesc TEXT COLLATE NOCASE,
   EVvCNPlazo DATETIME,
   EvCNReqCom TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESULC (
   EvId INTEGER,
   EvOFunId INTEGER,
   EvOCarId INTEGER,
   EvRFunId INTEGER,
   CoCId INTEGER,
   EvResul NUMERIC,
   EvIngComentario TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EVRESULT (
   EvOFunId INTEGER,
   EvRFunId INTEGER,
   EvId INTEGER,
   EvOCarId INTEGER,
   EVCFunId INTEGER,
   EvCalifAEv NUMERIC NOT NULL DEFAULT 0,
   EvFec DATETIME,
   EvRObs TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvOObs TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvPuntFuer TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvPuntDebi TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvFundExc TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvPostulad INTEGER NOT NULL DEFAULT 0,
   EvPostFund TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EEGId1 INTEGER,
   EvJuiGloba TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvFeedback INTEGER,
   EVODcArId INTEGER,
   EVODcDepId INTEGER,
   EvCalifREv INTEGER NOT NULL DEFAULT 0,
   EvFunPubli INTEGER NOT NULL DEFAULT 0,
   EvRecomend TEXT COLLATE NOCASE NOT NULL DEFAULT '',
   EvUltFecMo DATETIME,
   EvPermEdic TEXT COLLATE NOCASE,
   EvObsPostu TEXT COLLATE NOCASE,
   PRIMARY KEY (EvId, EvOFunId, EvOCarId, EvRFunId)
);

CREATE TABLE IF NOT EXISTS SUPERVI1 (
   SupFunId INTEGER
);

CREATE TABLE IF NOT EXISTS SUPERVI (
   SupFunId INTEGER
);

CREATE TABLE IF NOT EXISTS MOVIMIEN (
   MovId INTEGER,
   MovFunId INTEGER,
   MovFunAL INTEGER,
   MovCant NUMERIC
);

-- Part 011: the tasks that audit lines name (the audit report).
CREATE TABLE IF NOT EXISTS Tareas (
   TarCodigo INTEGER NOT NULL PRIMARY KEY,
   TarDescrip TEXT COLLATE NOCASE
);

-- Parts 035, 036: countries, their departments and localities (departamento's and
-- departamentos' SQL helpers; their pages are in no part).
CREATE TABLE IF NOT EXISTS Pais (
   PaiId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   PaiNom TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS Departam (
   PaiId TEXT COLLATE NOCASE NOT NULL,
   DptId INTEGER NOT NULL,
   DptNom TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (PaiId, DptId)
);

CREATE TABLE IF NOT EXISTS Localida (
   LclId INTEGER NOT NULL PRIMARY KEY,
   LclNom TEXT COLLATE NOCASE,
   PaiId TEXT COLLATE NOCASE,
   DptId INTEGER
);

-- Parts 016-021, 077, 078: the competency dictionary (its group, its grade scale CoEId or behaviour
-- scale ConEId, active or not, its kind of evaluation, 1 by grades, 2 by behaviours, and where it
-- shows) and a competency's description of each grade; the groups, grade scales and behaviour
-- scales (codicciocab, codicciodelete, codiccios__default, cocnomrepetido, pgetcoeid1,
-- codiccioactlineas). The key of a new competency is given by the database.
CREATE TABLE IF NOT EXISTS CoGrupo (
   CoGId INTEGER PRIMARY KEY,
   CoGNom TEXT COLLATE NOCASE NOT NULL
);
-- The groups, as 057's CompetencyDictionarySetup puts them in.
INSERT INTO CoGrupo (CoGId, CoGNom) VALUES (1, 'Cardinales');
INSERT INTO CoGrupo (CoGId, CoGNom) VALUES (2, 'Específicas gerenciales');
INSERT INTO CoGrupo (CoGId, CoGNom) VALUES (3, 'Especificas por área');

CREATE TABLE IF NOT EXISTS CoEscala (
   CoEId INTEGER PRIMARY KEY,
   CoENom TEXT COLLATE NOCASE NOT NULL,
   CoEComenta TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CondEsc (
   ConEId INTEGER PRIMARY KEY,
   ConENom TEXT COLLATE NOCASE NOT NULL,
   ConEComent TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CoDiccio (
   CoCId INTEGER NOT NULL PRIMARY KEY,
   CoCNom TEXT COLLATE NOCASE NOT NULL,
   CoCDes TEXT COLLATE NOCASE,
   CoGId INTEGER,
   CoEId INTEGER,
   CoCActiva INTEGER NOT NULL DEFAULT 1,
   CoCCompTip INTEGER NOT NULL DEFAULT 1,
   CoVisuHU TEXT COLLATE NOCASE,
   CoVisuAG TEXT COLLATE NOCASE,
   ConEId INTEGER
);

CREATE TABLE IF NOT EXISTS CoDicci1 (
   CoCId INTEGER NOT NULL,
   CoEId1 INTEGER NOT NULL,
   CoCGDes TEXT COLLATE NOCASE,
   PRIMARY KEY (CoCId, CoEId1)
);

-- Part 028: dcactprincipal's SQL names the positions, descriptions and areas so; the same rows.
CREATE VIEW IF NOT EXISTS Sicoes_cargos AS SELECT * FROM Cargos;

CREATE VIEW IF NOT EXISTS Sicoes_descar AS SELECT * FROM DescCarg;

CREATE VIEW IF NOT EXISTS Sicoes_areas AS SELECT * FROM DCArea;

-- Part 015: each position's area and department, 0 for none (cargos).
CREATE TABLE IF NOT EXISTS RelCarAr (
   RelCADId INTEGER NOT NULL PRIMARY KEY,
   CarIdRel INTEGER,
   AreaIdRel INTEGER,
   DeptoIdRel INTEGER
);

-- Part 014: the rows of an employment that stop its delete (carfu); see also part 044's tables.
CREATE TABLE IF NOT EXISTS CargosCa (
   FunId INTEGER NOT NULL,
   FunAL INTEGER NOT NULL,
   ScrCamId TEXT COLLATE NOCASE NOT NULL,
   PRIMARY KEY (FunId, FunAL, ScrCamId)
);

-- Part 126: the report generator's fields; an attribute's field is CamId 800 + FunAId (pactualizoetiquetas).
CREATE TABLE IF NOT EXISTS Campos (
   CamId INTEGER NOT NULL,
   CamDes TEXT COLLATE NOCASE,
   CamGrupo INTEGER,
   CamOrden INTEGER,
   CamTabla TEXT COLLATE NOCASE,
   CamTipo TEXT COLLATE NOCASE,
   CamPLEdici TEXT COLLATE NOCASE,
   CamSumar TEXT COLLATE NOCASE,
   CamAtribut TEXT COLLATE NOCASE,
   CamText TEXT COLLATE NOCASE,
   PRIMARY KEY (CamId)
);

-- Part 010: the reports and the fields that they show, group by, filter on and compute with.
CREATE TABLE IF NOT EXISTS Informe (
   InfId INTEGER NOT NULL,
   InfDes TEXT COLLATE NOCASE,
   PRIMARY KEY (InfId)
);

CREATE TABLE IF NOT EXISTS Informe1 (
   InfId INTEGER NOT NULL,
   InfCorCamp INTEGER NOT NULL,
   CamId INTEGER,
   InfAncho NUMERIC,
   PRIMARY KEY (InfId, InfCorCamp)
);

CREATE TABLE IF NOT EXISTS Informe2 (
   InfId INTEGER NOT NULL,
   InfCorClas INTEGER NOT NULL,
   CamId INTEGER,
   InfSubtot TEXT COLLATE NOCASE,
   PRIMARY KEY (InfId, InfCorClas)
);

CREATE TABLE IF NOT EXISTS Informe3 (
   InfId INTEGER NOT NULL,
   InfCorFilt INTEGER NOT NULL,
   CamId INTEGER,
   InfCondici TEXT COLLATE NOCASE,
   PRIMARY KEY (InfId, InfCorFilt)
);

CREATE TABLE IF NOT EXISTS Informe4 (
   InfId INTEGER NOT NULL,
   CamId INTEGER NOT NULL,
   InfCalTitu TEXT COLLATE NOCASE,
   InfCalF1 TEXT COLLATE NOCASE,
   PRIMARY KEY (InfId, CamId)
);

-- Part 126 (pctrldescripcion of 081): the historical accumulators, whose names an attribute's may not take.
CREATE TABLE IF NOT EXISTS AcumHL (
   AcuTipo TEXT COLLATE NOCASE NOT NULL,
   AcuId INTEGER NOT NULL,
   AcuDesc TEXT COLLATE NOCASE,
   AcuPeriodo TEXT COLLATE NOCASE,
   PRIMARY KEY (AcuTipo, AcuId)
);

-- Parts 025, 026: evaluations (their method: 1 by objectives, 2 by competences), the global
-- evaluation grades of a scale and the kinds of development commitment. The forms (EVRESULT) and
-- what hangs on them are above.
CREATE TABLE IF NOT EXISTS Evaluaci (
   EvId INTEGER NOT NULL PRIMARY KEY,
   EvNom TEXT COLLATE NOCASE NOT NULL,
   EvDesc TEXT COLLATE NOCASE,
   EvFecIni DATETIME,
   EvFecFin DATETIME,
   EvMetodo INTEGER NOT NULL DEFAULT 1,
   EEGId INTEGER,
   EvIngIni DATE,
   EvIngFin DATE,
   EvCNFecIni DATE,
   EvCNFecFin DATE,
   EvSegFecIn DATE,
   EvSegFecFi DATE,
   EvPublicar INTEGER,
   EvIncObser INTEGER,
   EvIncPunto INTEGER,
   EvIncRecom INTEGER,
   EvObsEvalu INTEGER,
   EvFecIngDO DATE,
   EvFecIngHO DATE,
   EvAutEDFec DATE,
   EvAutEHFec DATE,
   EvComentar INTEGER,
   EvFunExcel INTEGER,
   EvJuicioGl INTEGER,
   EvIncSegui INTEGER,
   EvPostular INTEGER,
   EvCantMaxP INTEGER
);

CREATE TABLE IF NOT EXISTS EscEvGl1 (
   EEGId INTEGER NOT NULL,
   EEGId1 INTEGER NOT NULL,
   EEGDesc TEXT COLLATE NOCASE NOT NULL,
   EEGPostula INTEGER NOT NULL DEFAULT 0,
   PRIMARY KEY (EEGId, EEGId1)
);

CREATE TABLE IF NOT EXISTS TipCompN (
   CompNecCod INTEGER NOT NULL PRIMARY KEY,
   CompNecDes TEXT COLLATE NOCASE
);

-- Part 026: the export's SQL (exportacionconsolidadoevaluacionesaux) names its tables TELLAVIO_*.
-- These views are the same rows. It joins a form to its co-evaluator and to its global grade on
-- EEGId alone: the views of forms give each form its own row number as EEGId, so that those joins
-- find the form's own row.
CREATE VIEW IF NOT EXISTS TELLAVIO_EVAL AS
   SELECT R.rowid AS EEGId, R.EvId, R.EvOFunId, R.EvOCarId, R.EvRFunId, R.EVCFunId, E.EvNom, E.EvFecIni, E.EvMetodo,
          R.EvFec, R.EvCalifAEv, R.EvJuiGloba, R.EvFundExc, R.EvRObs, R.EvPuntFuer, R.EvPuntDebi, R.EvPostulad,
          R.EvPostFund, R.EvOObs, R.EvFeedback
   FROM EVRESULT R JOIN Evaluaci E ON E.EvId = R.EvId;

CREATE VIEW IF NOT EXISTS TELLAVIO_TABEVALFEED AS
   SELECT R.rowid AS EEGId, R.EvOCarId, R.EvOFunId, C.FunApe2 AS EVCFunApe2, C.FunApe1 AS EVCFunApe1,
          C.FunNom2 AS EVCFunNom2, C.FunNom1 AS EVCFunNom1
   FROM EVRESULT R LEFT JOIN Funciona C ON C.FunId = R.EVCFunId;

CREATE VIEW IF NOT EXISTS TELLAVIO_TABESTADOEVAL AS
   SELECT R.rowid AS EEGId, G.EEGDesc
   FROM EVRESULT R JOIN Evaluaci E ON E.EvId = R.EvId JOIN EscEvGl1 G ON G.EEGId = E.EEGId AND G.EEGId1 = R.EEGId1;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALEVALUADO AS SELECT EvId, EVODcArId, EVODcDepId FROM EVRESULT;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALEVALUADOCARGO AS SELECT CarId AS EvOCarId, CarDesc1 AS EvOCarDesc FROM Cargos;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALEVALUADORFUNCIONARIO AS
   SELECT FunId AS EvRFunId, FunApe2 AS EvRFunApe2, FunApe1 AS EvRFunApe1, FunNom2 AS EvRFunNom2, FunNom1 AS EvRFunNom1 FROM Funciona;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALEVALUADOFUNCIONARIO AS
   SELECT FunId AS EvOFunId, FunApe2 AS EvOFunApe2, FunApe1 AS EvOFunApe1, FunNom2 AS EvOFunNom2, FunNom1 AS EvOFunNom1 FROM Funciona;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALOBJETIVOS AS SELECT * FROM EVOBJRES;

CREATE VIEW IF NOT EXISTS TELLAVIO_COMPETENCIACARGONIVEL AS
   SELECT C.CarId, C.CoCaFecVig, C.DCArId, C.DCDepId, C.CoCId, D.ConEId, C.CoCaOrden
   FROM CoCargo C LEFT JOIN CoDiccio D ON D.CoCId = C.CoCId;

CREATE VIEW IF NOT EXISTS TELLAVIO_COMPETENCIA AS SELECT * FROM CoDiccio;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALCOMPNEC AS SELECT * FROM EvComNec;

CREATE VIEW IF NOT EXISTS TELLAVIO_COMPNECESIDAD AS SELECT * FROM TipCompN;

CREATE VIEW IF NOT EXISTS TELLAVIO_COMPETENCIANECESIDAD AS SELECT * FROM TipCompN;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALSEGUIMIENTOCOMPROMISOS AS SELECT * FROM EVSEGREU;

CREATE VIEW IF NOT EXISTS TELLAVIO_COMPETENCIAGRADOEVA AS
   SELECT G.CoCId, G.CoEId1, G.CoCGDes, S.CoEGrado, S.CoENA, G.CoEId1 AS CoCGOrden
   FROM CoDicci1 G JOIN CoDiccio D ON D.CoCId = G.CoCId LEFT JOIN CoEscal1 S ON S.CoEId = D.CoEId AND S.CoEId1 = G.CoEId1;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALUACIONGRADO AS SELECT CoEId, CoEId1 FROM CoEscal1;

CREATE VIEW IF NOT EXISTS TELLAVIO_EVALCOMPETENCIA AS
   SELECT EvId, EvOFunId, EvOCarId, EvRFunId, CoCId1, CoCId1 AS CoCId, EvRCId, EvConEId1 FROM EVRESCND;

-- Parts 006, 007, 008 (the evaluation analysis): the cost centres (pgetdesccosto).
CREATE TABLE IF NOT EXISTS CCosto (
   CCId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   CCDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EscEvGlo (
   EEGId INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT,
   EEGNom TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS NotifAG (
   NotiFunId INTEGER NOT NULL,
   NotiFecha DATE NOT NULL,
   NotiTipo TEXT COLLATE NOCASE NOT NULL,
   NotiDesc TEXT COLLATE NOCASE,
   NotiEstado TEXT COLLATE NOCASE,
   NotiFchVis DATETIME,
   PRIMARY KEY (NotiFunId, NotiFecha, NotiTipo)
);

-- Parts 055, 056, 065: the kinships of family members (familiar; FAMILIAR above, with the columns that familiar
-- names), and the types of document with whether one is mandatory (docsobligatorios; DOCUMENT above, with its type)
-- and whether it has an expiry date (039's documentos, TDocVto "S").
CREATE TABLE IF NOT EXISTS Parentes (
   PrtId INTEGER NOT NULL PRIMARY KEY,
   PrtDes TEXT COLLATE NOCASE NOT NULL
);

CREATE TABLE IF NOT EXISTS TipDocum (
   TDocId INTEGER NOT NULL PRIMARY KEY,
   TDocDes TEXT COLLATE NOCASE,
   TDocObl INTEGER,
   TDocVto TEXT COLLATE NOCASE
);

-- Part 064 (fundatoslaborables): the employee's place, schedule, place of payment and schedule
-- group, whose descriptions the work data shows.
CREATE TABLE IF NOT EXISTS Locales (
   LocId INTEGER NOT NULL PRIMARY KEY,
   LocDesc TEXT COLLATE NOCASE,
   LocPlaTrab NUMERIC,
   LocNroKm INTEGER,
   LocDeparta INTEGER,
   LocLocalid INTEGER,
   GruCod INTEGER,
   SubgruCod INTEGER
);

CREATE TABLE IF NOT EXISTS Horarios (
   HorId INTEGER NOT NULL PRIMARY KEY,
   HorDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS LugarCob (
   CobId INTEGER NOT NULL PRIMARY KEY,
   CobDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS GruposHo (
   GHId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   GHDesc TEXT COLLATE NOCASE
);

-- Part 062 (pgetcalferdsc, for funbuscarexporta): the holiday calendars that an employment names.
CREATE TABLE IF NOT EXISTS CalFer (
   CalFerId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   CalFerDsc TEXT COLLATE NOCASE
);

-- Part 073 (genanolegajo, its option 2): a training plan's lines (CapaLin) with their course
-- (CapaCurs), the attendees of a line (CapaLi2) and the employees enrolled in it (EdFunCap), with
-- the columns that its cursors name; part 095 (capacurso, capacurso_bc) adds the course's other columns.
CREATE TABLE IF NOT EXISTS CapaCurs (
   CurId INTEGER NOT NULL PRIMARY KEY,
   CurNom TEXT COLLATE NOCASE,
   CurInterno INTEGER,
   CurModalid TEXT COLLATE NOCASE,
   CurValor NUMERIC,
   CurCHorari INTEGER,
   CurAnotaci INTEGER,
   CurFecCrea DATETIME,
   CurFecUltM DATETIME,
   CurObjetiv TEXT COLLATE NOCASE,
   CurTemas TEXT COLLATE NOCASE,
   CurOrigen TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CapaLin (
   CapaCabId INTEGER NOT NULL,
   CapaLinId INTEGER NOT NULL,
   CurId INTEGER,
   CapaLinFRD DATE,
   CapaLinFF DATE,
   CapaLinFRH DATE,
   EstadoOrde INTEGER,
   LinFecCrea DATETIME,
   LinFecUltM DATETIME,
   CapaLinPla INTEGER,
   CapaLinPE NUMERIC,
   CapaLinPR NUMERIC,
   CapaLinFPD DATE,
   CapaLinFPH DATE,
   CapaLinObs TEXT COLLATE NOCASE,
   CapaLinAlc NUMERIC,
   CapaLinPre NUMERIC,
   LinOrigen TEXT COLLATE NOCASE,
   CapaLinCar INTEGER,
   CapaLinArI INTEGER,
   CapaLinDep INTEGER,
   PRIMARY KEY (CapaCabId, CapaLinId)
);

-- Part 101 (capalin): the states of a plan's line (EstadoOrde 3 is finished).
CREATE TABLE IF NOT EXISTS CapaEsta (
   EstadoOrde INTEGER NOT NULL PRIMARY KEY,
   EstadoDesc TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS CapaLi2 (
   CapaCabId INTEGER NOT NULL,
   CapaLinId INTEGER NOT NULL,
   CapaIdRCD INTEGER NOT NULL,
   CapaLinGen INTEGER,
   CapaLinGDe TEXT COLLATE NOCASE,
   CapaLinAsi INTEGER,
   CapaLinTip TEXT COLLATE NOCASE,
   Li2Origen TEXT COLLATE NOCASE,
   Li2FecCrea DATETIME,
   Li2FecUltM DATETIME,
   PRIMARY KEY (CapaCabId, CapaLinId, CapaIdRCD)
);

CREATE TABLE IF NOT EXISTS EdFunCap (
   FunId INTEGER NOT NULL,
   CapaCabId INTEGER NOT NULL,
   CapaLinId INTEGER NOT NULL,
   PRIMARY KEY (FunId, CapaCabId, CapaLinId)
);

-- Parts 091 and 092 (capacab, capacab_bc, pimpplancapa): the training plans (CapaCab), and the course
-- attachments of a plan (FichaCur) that keep a plan from being deleted; CapaLin's EstadoOrde (3 finished)
-- gives a plan's progress (kpi_avance).
CREATE TABLE IF NOT EXISTS CapaCab (
   CapaCabId INTEGER NOT NULL PRIMARY KEY,
   CabFecCrea DATETIME,
   CabFecUltM DATETIME,
   CapaCabNom TEXT COLLATE NOCASE,
   CapaFecIni DATE,
   CapaFecFin DATE,
   CapaFecMax DATE,
   CabOrigen TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS FichaCur (
   CapaCabId INTEGER NOT NULL,
   CurId INTEGER NOT NULL,
   CorrAdjCur INTEGER NOT NULL,
   DocAdjCur TEXT COLLATE NOCASE,
   DocSizeCur INTEGER,
   PRIMARY KEY (CapaCabId, CurId, CorrAdjCur)
);

-- Part 094 (capacur2_bc): a course's documents (CapaCur2), numbered within the course.
CREATE TABLE IF NOT EXISTS CapaCur2 (
   CurId INTEGER NOT NULL,
   CurDocId INTEGER NOT NULL,
   Cur2FecCre DATETIME,
   Cur2FecUlt DATETIME,
   CurNomDoc TEXT COLLATE NOCASE,
   CurDocRuta TEXT COLLATE NOCASE,
   Cur2Origen TEXT COLLATE NOCASE,
   PRIMARY KEY (CurId, CurDocId)
);

-- Part 098 (capaext_bc, pvalimpcapaext): the external trainers.
CREATE TABLE IF NOT EXISTS CapaExt (
   CapaId INTEGER NOT NULL PRIMARY KEY,
   CapaFecCre DATETIME,
   CapaFecUlt DATETIME,
   CapaDesc TEXT COLLATE NOCASE,
   CapaOrigen TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS GrupoHor (
   GHId TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   GHDesc TEXT COLLATE NOCASE
);

-- Parts 109 (pbuscanombrecapacitado) and 093 (capacext_bc): the outside trainees, by document.
CREATE TABLE IF NOT EXISTS CapacExt (
   CapacExtDo TEXT COLLATE NOCASE NOT NULL PRIMARY KEY,
   CapacFecCr DATETIME,
   CapacFecUl DATETIME,
   CapacExtNo TEXT COLLATE NOCASE,
   CapacOrige TEXT COLLATE NOCASE
);

-- Parts 117, 122 (objective results): the grades of the scales of compliance of objectives (EscCuObj,
-- LugarCob and GrupoHor are above).
CREATE TABLE IF NOT EXISTS EsCuObjV (
   EsCOId INTEGER NOT NULL,
   EsCoVId INTEGER NOT NULL,
   EsCoVAcl TEXT COLLATE NOCASE NOT NULL,
   EsCoVPorD INTEGER,
   EsCoVPorH INTEGER,
   PRIMARY KEY (EsCOId, EsCoVId)
);

-- Parts 047, 129, 130: the alert mails (a message, EnvCorre, and its recipients, EnvCorr1, with the state of each send).
CREATE TABLE IF NOT EXISTS EnvCorre (
   ECoId INTEGER PRIMARY KEY AUTOINCREMENT,
   ECoFec DATETIME,
   ECoAsunto TEXT COLLATE NOCASE
);

CREATE TABLE IF NOT EXISTS EnvCorr1 (
   ECoId INTEGER NOT NULL,
   ECoId1 INTEGER NOT NULL,
   ECoFec1 DATETIME,
   ECoCorreoD TEXT COLLATE NOCASE,
   ECoNombreD TEXT COLLATE NOCASE,
   ECoCuerpo TEXT COLLATE NOCASE,
   ECoEstado INTEGER,
   ECoTextAux TEXT COLLATE NOCASE,
   PRIMARY KEY (ECoId, ECoId1)
);

-- Part 130 (grabaenvcorreo): its SQL names the documents, their types and the employees that vencdoc lists
-- from DOCUMENT, TipDocum and Funciona so, and an employee's place of work (FunTra, FTR, Trabajo, Rango: the
-- employments of CARGOSFU, FunAL the latest, with LugarTra's description) that vencdoc reads from the same rows.
CREATE VIEW IF NOT EXISTS EmpDoc AS SELECT * FROM DOCUMENT;

CREATE VIEW IF NOT EXISTS TDoc AS SELECT * FROM TipDocum;

CREATE VIEW IF NOT EXISTS Funcionario AS SELECT * FROM Funciona;

CREATE VIEW IF NOT EXISTS FunTra AS SELECT FunId, FunAL AS FTRInicio FROM CARGOSFU;

CREATE VIEW IF NOT EXISTS FTR AS SELECT FunId, FunAL AS FTRInicio, TraId, FunFecBaja FROM CARGOSFU;

CREATE VIEW IF NOT EXISTS Rango AS SELECT FunAL FROM CARGOSFU;

CREATE VIEW IF NOT EXISTS Trabajo AS SELECT TraId, TraDesc, NULL AS FunAL FROM LugarTra;

-- Part 130 (grabaenvcorreo, birthdays with TDocId 999, which no built page passes): contracts of another store.
CREATE TABLE IF NOT EXISTS Contrato (
   FunId INTEGER,
   Prefijo TEXT COLLATE NOCASE,
   Numero INTEGER,
   ConFecDesde DATETIME
);

CREATE TABLE IF NOT EXISTS DocPer (
   CLFId TEXT COLLATE NOCASE,
   FunId INTEGER,
   PerId INTEGER
);

-- Parts 099 and 100 (capal_d, capali2; 111's calculakpi): the people of a line as capal_d's cursors name
-- them (DanCapaLin: CapaLi2 with its line's state), and the courses as capali2's cursors name them (CapaCurso).
CREATE VIEW IF NOT EXISTS DanCapaLin AS
   SELECT T1.CapaCabId, T1.CapaLinId, T1.CapaIdRCD, T1.CapaLinGen, T1.CapaLinAsi, T1.CapaLinTip, T2.EstadoOrde
   FROM CapaLi2 T1 INNER JOIN CapaLin T2 ON T2.CapaCabId = T1.CapaCabId AND T2.CapaLinId = T1.CapaLinId;

CREATE VIEW IF NOT EXISTS CapaCurso AS SELECT * FROM CapaCurs;

-- Part 090 (cargarclavescontratos, pparbse, pcargacargofu): the company's settings row (its name, RUT, BPS and
-- BSE codes, as the reorganization creates them) and the categories of an employment (CargosFu.FunCatId).
CREATE TABLE IF NOT EXISTS Configur (
   CfId INTEGER NOT NULL PRIMARY KEY,
   CfEmpresa TEXT COLLATE NOCASE,
   CfRUC TEXT COLLATE NOCASE,
   CfBPS TEXT COLLATE NOCASE,
   CfBSE1 INTEGER, CfBSE2 INTEGER, CfBSE3 INTEGER, CfBSE4 INTEGER,
   CfBSE5 INTEGER, CfBSE6 INTEGER, CfBSE7 INTEGER, CfBSE8 INTEGER
);

CREATE TABLE IF NOT EXISTS Categori (
   CatId INTEGER NOT NULL PRIMARY KEY,
   CatDes TEXT COLLATE NOCASE
);

-- Part 081 (pimplocalidad): the other tables whose rows name a locality.
CREATE TABLE IF NOT EXISTS LugarDono (
   LclId INTEGER,
   LclDomId INTEGER,
   LclNacId INTEGER
);

CREATE TABLE IF NOT EXISTS Interlocut (
   FunId INTEGER,
   LclDomId INTEGER,
   LclNacId INTEGER
);
