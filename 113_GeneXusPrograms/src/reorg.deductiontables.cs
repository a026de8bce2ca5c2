/*
 * Builds six SQL Server tables, plus secondary indexes on four of them, as methods of the partial
 * reorg class. Each statement is T-SQL sent through a new GxCommand held in the shared RGZ field,
 * built on dsDefault. Every method first tries a plain CREATE TABLE. If that throws, it tries to
 * remove whatever already holds the name: first as a table, then a view, then a function, calling
 * DropTableConstraints before each try. It then issues the same CREATE again. Index blocks follow
 * the same idea with a single fallback, drop then recreate, and since the methods never call one
 * another, the caller decides their order.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using System.Web.Services;


namespace GeneXus.Programs
{
    public partial class reorg : GeneXus.Reorg.GXReorganization
    {
        /// <summary>
        /// Creates Ficha keyed on (FunId, FicCorrel), so one FunId can own many rows told apart by
        /// FicCorrel: (7,1) and (7,2) may both exist, while a second (7,1) is refused. It then
        /// builds IFICHA1 and FECHA. If the first CREATE fails, the object already under that name
        /// is removed, and a dropped table takes all its rows with it.
        /// </summary>
        public void CreateFicha()
        {
            // Only a starting value; every path assigns the statement text before the command is
            // built.
            string stmt= "";
            try
            {
                // Fixed-width char columns are padded with spaces, so FicCod char(6) given "AB"
                // stores "AB" plus four spaces. FicNumero is smallmoney, which SQL Server limits
                // to about ±214,748.3647 with four decimals. Only the two key columns are NOT
                // NULL.
                stmt = " CREATE TABLE [Ficha] ([FunId] int NOT NULL , [FicCorrel] int NOT NULL , [FicFec] datetime NULL , [FicCod] char(6) NULL , [FicAnot] char(240) NULL , [FicAdjunto] char(100) NULL , [FicNumero] smallmoney NULL , [FicCorLiq] int NULL , [FicFecLeid] datetime NULL , [FicHorLeid] char(8) NULL , PRIMARY KEY([FunId], [FicCorrel]))  ";
                // Each statement gets a new GxCommand stored in RGZ, replacing the previous one.
                // The same build, set mask, execute, drop sequence repeats for every statement in
                // this method and the others.
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                // The create steps combine GX_NOMASK with GX_MASKLOOPLOCK. A throw from
                // ExecuteStmt here is what sends control into the drop chain in the catch below.
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                // Drop is reached only when ExecuteStmt returns normally; on a throw, control
                // leaves for the catch without it.
                RGZ.Drop();
            }
            catch 
            {
                // Reached when the first CREATE threw, for instance because the name is taken. The
                // three nested tries remove a table, then a view, then a function of that name,
                // and each later try runs only if the one before it threw.
                try
                {
                    // Called before each of the three drop attempts, so a chain that reaches the
                    // function step calls it three times for the same name.
                    this.DropTableConstraints("[Ficha]");
                    // Removes the table along with every row in it, so the recreated table always
                    // starts empty.
                    stmt = " DROP TABLE [Ficha] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[Ficha]");
                        // Reached only when DROP TABLE threw, for example because the name belongs
                        // to a view rather than a table.
                        stmt = " DROP VIEW [Ficha] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[Ficha]");
                            stmt = " DROP FUNCTION [Ficha] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            // This is the one step in the chain masked with GX_MASKNOTFOUND rather
                            // than GX_NOMASK. Any exception that still escapes is swallowed by the
                            // empty catch, so control always falls through to the second CREATE.
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // This text must match the first CREATE exactly; changing only one of the two
                // strings gives a different table depending on whether the name was free. The
                // statement sits outside the nested tries, so if it fails the exception leaves the
                // method and no index is built.
                stmt = " CREATE TABLE [Ficha] ([FunId] int NOT NULL , [FicCorrel] int NOT NULL , [FicFec] datetime NULL , [FicCod] char(6) NULL , [FicAnot] char(240) NULL , [FicAdjunto] char(100) NULL , [FicNumero] smallmoney NULL , [FicCorLiq] int NULL , [FicFecLeid] datetime NULL , [FicHorLeid] char(8) NULL , PRIMARY KEY([FunId], [FicCorrel]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            // Runs on both table paths, the plain create and the drop-and-recreate, because it
            // follows the whole try/catch.
            try
            {
                // Single-column index on FicCod, letting lookups by that column seek instead of
                // scanning the table.
                stmt = " CREATE NONCLUSTERED INDEX [IFICHA1] ON [Ficha] ([FicCod] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // The create threw, so any index with this name is dropped first, under
                // GX_MASKNOTFOUND. No try surrounds this block, so a throw here ends the method
                // and skips FECHA.
                stmt = " DROP INDEX [IFICHA1] ON [Ficha] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                // The second and last attempt; there is no further fallback, so an error here also
                // ends the method before FECHA.
                stmt = " CREATE NONCLUSTERED INDEX [IFICHA1] ON [Ficha] ([FicCod] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // Composite index whose leading column is FunId. A query on FunId = 7 over a
                // FicFec range can seek on it, but a query on FicFec alone cannot. FicCorrel last
                // completes the ordering within one date.
                stmt = " CREATE NONCLUSTERED INDEX [FECHA] ON [Ficha] ([FunId] ,[FicFec] ,[FicCorrel] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Same drop-then-recreate fallback as IFICHA1, and because this is the method's
                // last block, any error from it reaches the caller.
                stmt = " DROP INDEX [FECHA] ON [Ficha] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                stmt = " CREATE NONCLUSTERED INDEX [FECHA] ON [Ficha] ([FunId] ,[FicFec] ,[FicCorrel] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }

        /// <summary>
        /// Creates DiasLic1 keyed on (DiLId, DiLAnios), with no secondary index. For DiLId 3, rows
        /// with DiLAnios 1, 5 and 10 can coexist, each with its own DiLDias. It follows the same
        /// create, drop chain, recreate pattern as CreateFicha.
        /// </summary>
        public void CreateDiasLic1()
        {
            string stmt= "";
            try
            {
                // All three columns are smallint, which holds -32,768 to 32,767, so inserting
                // 40000 into DiLDias fails.
                stmt = " CREATE TABLE [DiasLic1] ([DiLId] smallint NOT NULL , [DiLAnios] smallint NOT NULL , [DiLDias] smallint NULL , PRIMARY KEY([DiLId], [DiLAnios]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Entered only when the CREATE above threw; it clears the name before the single
                // retry.
                try
                {
                    this.DropTableConstraints("[DiasLic1]");
                    stmt = " DROP TABLE [DiasLic1] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    // As in every table and view drop step, GX_NOMASK is kept here, so a failed
                    // drop throws and moves on to the next kind of object.
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[DiasLic1]");
                        // Tried only after DROP TABLE threw on this name.
                        stmt = " DROP VIEW [DiasLic1] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[DiasLic1]");
                            // The final attempt in the chain; whatever happens, the empty catch
                            // below lets the method continue to the CREATE.
                            stmt = " DROP FUNCTION [DiasLic1] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // Must stay identical to the first CREATE of DiasLic1. A failure here is not
                // caught and leaves the method.
                stmt = " CREATE TABLE [DiasLic1] ([DiLId] smallint NOT NULL , [DiLAnios] smallint NOT NULL , [DiLDias] smallint NULL , PRIMARY KEY([DiLId], [DiLAnios]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }

        /// <summary>
        /// Creates DiasLice with the single-column key DiLId and no secondary index. It shares the
        /// column name DiLId with DiasLic1, but no foreign key is declared here, so the two tables
        /// are not tied together by this code.
        /// </summary>
        public void CreateDiasLice()
        {
            string stmt= "";
            try
            {
                // DilDesc is char(30), so shorter text is stored padded with spaces to 30
                // characters. Only DiLId is NOT NULL.
                stmt = " CREATE TABLE [DiasLice] ([DiLId] smallint NOT NULL , [DilDesc] char(30) NULL , PRIMARY KEY([DiLId]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                try
                {
                    this.DropTableConstraints("[DiasLice]");
                    // Dropping the table deletes every DiasLice row before the recreate.
                    stmt = " DROP TABLE [DiasLice] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[DiasLice]");
                        // Reached only when both the CREATE and the DROP TABLE threw.
                        stmt = " DROP VIEW [DiasLice] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[DiasLice]");
                            // Masked with GX_MASKNOTFOUND, and its exceptions are swallowed, so
                            // the recreate below always runs.
                            stmt = " DROP FUNCTION [DiasLice] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // Matches the first CREATE; edit both strings together.
                stmt = " CREATE TABLE [DiasLice] ([DiLId] smallint NOT NULL , [DilDesc] char(30) NULL , PRIMARY KEY([DiLId]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }

        /// <summary>
        /// Creates Deduc9 keyed on (FunId, D9Id), then builds IDEDUC91 and IDEDUC93. Each index
        /// block is independent of the other, but an uncaught error in the first keeps the second
        /// from running.
        /// </summary>
        public void CreateDeduc9()
        {
            string stmt= "";
            try
            {
                // Only FunId and D9Id are NOT NULL. D9Monto is money and D9Porcenta is smallmoney.
                // D9FecDesde and D9FecHasta are typed int, unlike the datetime D9FecPres, so they
                // sort and compare as plain numbers.
                stmt = " CREATE TABLE [Deduc9] ([FunId] int NOT NULL , [D9Id] int NOT NULL , [D9FecPres] datetime NULL , [D9DocumPai] int NULL , [D9DocumTip] char(2) NULL , [D9DocumNro] char(16) NULL , [D9RelFilia] smallint NULL , [D9CodReg] smallint NULL , [D9CodCausa] smallint NULL , [D9Porcenta] smallmoney NULL , [D9Monto] money NULL , [D9FecDesde] int NULL , [D9FecHasta] int NULL , [D9CauBaja] smallint NULL , [D9CorLiq] int NULL , PRIMARY KEY([FunId], [D9Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                try
                {
                    this.DropTableConstraints("[Deduc9]");
                    // Removes the existing table and all its rows before the retry.
                    stmt = " DROP TABLE [Deduc9] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[Deduc9]");
                        // Tried only if DROP TABLE threw.
                        stmt = " DROP VIEW [Deduc9] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[Deduc9]");
                            // The last step of the chain; its errors are masked or swallowed so
                            // the method always proceeds to the recreate.
                            stmt = " DROP FUNCTION [Deduc9] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // Second copy of the Deduc9 definition; the column list and key must match the
                // first. This statement is not wrapped in a try, so a failure propagates.
                stmt = " CREATE TABLE [Deduc9] ([FunId] int NOT NULL , [D9Id] int NOT NULL , [D9FecPres] datetime NULL , [D9DocumPai] int NULL , [D9DocumTip] char(2) NULL , [D9DocumNro] char(16) NULL , [D9RelFilia] smallint NULL , [D9CodReg] smallint NULL , [D9CodCausa] smallint NULL , [D9Porcenta] smallmoney NULL , [D9Monto] money NULL , [D9FecDesde] int NULL , [D9FecHasta] int NULL , [D9CauBaja] smallint NULL , [D9CorLiq] int NULL , PRIMARY KEY([FunId], [D9Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // Three-column index on D9DocumPai, D9DocumTip and D9DocumNro, in that order. A
                // search giving all three, or only the leading one or two, can seek on it; one
                // that gives only D9DocumNro cannot.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC91] ON [Deduc9] ([D9DocumPai] ,[D9DocumTip] ,[D9DocumNro] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Clears a same-named index that made the create fail; uncaught errors here stop
                // the method before IDEDUC93.
                stmt = " DROP INDEX [IDEDUC91] ON [Deduc9] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC91] ON [Deduc9] ([D9DocumPai] ,[D9DocumTip] ,[D9DocumNro] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // Single-column index on D9CorLiq. The same kind of index is built as IDEDUC81 on
                // D8CorLiq and IDEDUC12 on D10CorLiq.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC93] ON [Deduc9] ([D9CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Last block of the method, so an error in this drop or the following create
                // reaches the caller.
                stmt = " DROP INDEX [IDEDUC93] ON [Deduc9] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC93] ON [Deduc9] ([D9CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }

        /// <summary>
        /// Creates Deduc8 keyed on (FunId, D8Id), then builds IDEDUC82 and IDEDUC81. Its columns
        /// mirror part of Deduc9 under a D8 prefix, with no counterparts for D9RelFilia, D9CodReg,
        /// D9CodCausa, D9Porcenta, D9Monto or D9FecHasta.
        /// </summary>
        public void CreateDeduc8()
        {
            string stmt= "";
            try
            {
                // Only the key columns are NOT NULL. D8FecDesde is int while D8FecPres is
                // datetime.
                stmt = " CREATE TABLE [Deduc8] ([FunId] int NOT NULL , [D8Id] int NOT NULL , [D8FecPres] datetime NULL , [D8DocumPai] int NULL , [D8DocumTip] char(2) NULL , [D8DocumNro] char(16) NULL , [D8FecDesde] int NULL , [D8CauBaja] smallint NULL , [D8CorLiq] int NULL , PRIMARY KEY([FunId], [D8Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                try
                {
                    this.DropTableConstraints("[Deduc8]");
                    // All Deduc8 rows go with the dropped table.
                    stmt = " DROP TABLE [Deduc8] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[Deduc8]");
                        stmt = " DROP VIEW [Deduc8] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[Deduc8]");
                            // As in the other methods, this final drop is masked with
                            // GX_MASKNOTFOUND and its catch is empty.
                            stmt = " DROP FUNCTION [Deduc8] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // Same definition as the first Deduc8 CREATE; an exception here leaves the method
                // before any index is built.
                stmt = " CREATE TABLE [Deduc8] ([FunId] int NOT NULL , [D8Id] int NOT NULL , [D8FecPres] datetime NULL , [D8DocumPai] int NULL , [D8DocumTip] char(2) NULL , [D8DocumNro] char(16) NULL , [D8FecDesde] int NULL , [D8CauBaja] smallint NULL , [D8CorLiq] int NULL , PRIMARY KEY([FunId], [D8Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // Built before IDEDUC81, the reverse of the numbers in their names. An uncaught
                // error in this block prevents IDEDUC81 from being created.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC82] ON [Deduc8] ([D8DocumPai] ,[D8DocumTip] ,[D8DocumNro] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Drops the conflicting index under GX_MASKNOTFOUND before the single retry.
                stmt = " DROP INDEX [IDEDUC82] ON [Deduc8] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC82] ON [Deduc8] ([D8DocumPai] ,[D8DocumTip] ,[D8DocumNro] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // Single-column index on D8CorLiq, matching the D9CorLiq and D10CorLiq indexes on
                // the sibling tables.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC81] ON [Deduc8] ([D8CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // The method's last fallback; errors from here propagate to the caller.
                stmt = " DROP INDEX [IDEDUC81] ON [Deduc8] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC81] ON [Deduc8] ([D8CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }

        /// <summary>
        /// Creates Deduc10 keyed on (FunId, D10Id), with one index, IDEDUC12, on D10CorLiq. Besides
        /// D10FecPres it has two more datetime columns, D10FecCre and D10FecDis, alongside the
        /// int-typed D10FecDesd and D10FecHast.
        /// </summary>
        public void CreateDeduc10()
        {
            string stmt= "";
            try
            {
                // D10Monto is money, and D10CodDedu, D10CatDedu and D10CauBaja are smallint
                // (-32,768 to 32,767). Only FunId and D10Id are NOT NULL.
                stmt = " CREATE TABLE [Deduc10] ([FunId] int NOT NULL , [D10Id] int NOT NULL , [D10FecPres] datetime NULL , [D10CodDedu] smallint NULL , [D10CatDedu] smallint NULL , [D10Monto] money NULL , [D10FecDesd] int NULL , [D10FecHast] int NULL , [D10CauBaja] smallint NULL , [D10CorLiq] int NULL , [D10FecCre] datetime NULL , [D10FecDis] datetime NULL , PRIMARY KEY([FunId], [D10Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                try
                {
                    this.DropTableConstraints("[Deduc10]");
                    // Dropping the table discards every Deduc10 row; the recreate starts empty.
                    stmt = " DROP TABLE [Deduc10] ";
                    RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                    RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                    RGZ.ExecuteStmt();
                    RGZ.Drop();
                }
                catch 
                {
                    try
                    {
                        this.DropTableConstraints("[Deduc10]");
                        stmt = " DROP VIEW [Deduc10] ";
                        RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                        RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                    }
                    catch 
                    {
                        try
                        {
                            this.DropTableConstraints("[Deduc10]");
                            // Errors here are masked or swallowed, so the recreate below always
                            // runs.
                            stmt = " DROP FUNCTION [Deduc10] ";
                            RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                            RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                            RGZ.ExecuteStmt();
                            RGZ.Drop();
                        }
                        catch 
                        {
                        }
                    }
                }
                // Must match the first Deduc10 CREATE; it is not guarded, so a failure ends the
                // method without the index.
                stmt = " CREATE TABLE [Deduc10] ([FunId] int NOT NULL , [D10Id] int NOT NULL , [D10FecPres] datetime NULL , [D10CodDedu] smallint NULL , [D10CatDedu] smallint NULL , [D10Monto] money NULL , [D10FecDesd] int NULL , [D10FecHast] int NULL , [D10CauBaja] smallint NULL , [D10CorLiq] int NULL , [D10FecCre] datetime NULL , [D10FecDis] datetime NULL , PRIMARY KEY([FunId], [D10Id]))  ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            try
            {
                // This table's only secondary index, so a lookup by D10CorLiq can seek rather than
                // scan.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC12] ON [Deduc10] ([D10CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
            catch 
            {
                // Removes the conflicting index under GX_MASKNOTFOUND. Neither this drop nor the
                // create after it is caught, so an error from either reaches the caller.
                stmt = " DROP INDEX [IDEDUC12] ON [Deduc10] ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_MASKNOTFOUND | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
                // The final statement of the method; there is no further retry.
                stmt = " CREATE NONCLUSTERED INDEX [IDEDUC12] ON [Deduc10] ([D10CorLiq] ) ";
                RGZ = new GeneXus.Data.ADO.GxCommand(this.dsDefault.Db, stmt, this.dsDefault, 0, true, false, null);
                RGZ.ErrorMask = GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK;
                RGZ.ExecuteStmt();
                RGZ.Drop();
            }
        }
    }
}
