/*
 * Builds a set of SQL Server tables and their secondary indexes on the default data store, one
 * method per table, by sending T-SQL text through GxCommand objects kept in the shared RGZ field.
 * Each table method first tries a plain CREATE TABLE. If that throws, it clears whatever holds the
 * name by trying to drop it as a table, then a view, then a function, and creates the table again,
 * so any existing rows are lost. Index steps follow the same idea: create the index, and on
 * failure drop it and create it once more. No statement declares a foreign key, so the CREATE
 * statements do not depend on one another's tables, but each index step needs its table and so
 * follows the table step in the same method.
 */
namespace GeneXus.Programs {
   using GeneXus.Data;
   using GeneXus;
   using GeneXus.Data.ADO;
   using GeneXus.Reorg;

   public partial class reorg : GXReorganization
   {
      /// <summary>
      /// Ensures EduArea exists with the column list below, keyed on the int ArId. When nothing
      /// holds the name yet, the first CREATE succeeds and the catch is skipped. When the name is
      /// already taken, the catch removes the old object and recreates the table empty.
      /// </summary>
      public void CreateEduArea( )
      {
         // Holds the SQL text of the current step. Each step overwrites it before building a
         // command, so the empty start value is never sent.
         string cmdBuffer="";
         try
         {
            // char(25) is fixed-length, so SQL Server pads shorter values with spaces: storing
            // 'abc' keeps 25 characters. The same statement is repeated at the retry below, so a
            // column change must be made in both copies or a rerun builds a different table than a
            // first run.
            cmdBuffer = " CREATE TABLE [EduArea] ([ArId] int NOT NULL , [ArDesc] char(25) NOT NULL , PRIMARY KEY([ArId]))  ";
            // Each statement gets a new GxCommand on the default data store's connection, passing
            // no error handler. The command is stored in the shared RGZ field, replacing the
            // previous one.
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            // The mask is assigned before ExecuteStmt so it applies to this run. Most steps use
            // GX_NOMASK with the loop-lock flag; the function-drop and index-drop steps use
            // GX_MASKDUPKEY instead.
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            // Drop is called after each successful execution, before RGZ is reassigned for the
            // next statement.
            RGZ.Drop();
         }
         catch
         {
            // Any exception from the first CREATE leads here, whatever its cause. The fallbacks
            // run in order (table, then view, then function), each in its own nested try, and the
            // chain stops at the first drop that succeeds.
            try
            {
               // DropTableConstraints runs before every drop attempt, each time with the same
               // bracketed name. When both the table drop and the view drop fail, it is therefore
               // called three times in a row.
               DropTableConstraints("[EduArea]");
               cmdBuffer = " DROP TABLE [EduArea] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               // Reached when DROP TABLE or the call before it throws. One case is a name that
               // belongs to a view, since SQL Server rejects DROP TABLE on a view.
               try
               {
                  DropTableConstraints("[EduArea]");
                  cmdBuffer = " DROP VIEW [EduArea] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  // Last fallback, which treats the name as a function. Its exception is swallowed
                  // by the empty catch, so execution goes on to the recreate even when nothing was
                  // dropped.
                  try
                  {
                     DropTableConstraints("[EduArea]");
                     cmdBuffer = " DROP FUNCTION [EduArea] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // The recreate sits outside the fallback chain and has no catch of its own. If the
            // name still cannot be used, the exception leaves CreateEduArea for its caller; on
            // success the table is new and empty.
            cmdBuffer = " CREATE TABLE [EduArea] ([ArId] int NOT NULL , [ArDesc] char(25) NOT NULL , PRIMARY KEY([ArId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates Educacio with a two-column key, then builds six nonclustered indexes on it. The
      /// index blocks do not depend on one another, but each needs the table, so the table step
      /// must stay first.
      /// </summary>
      public void CreateEducacio( )
      {
         string cmdBuffer="";
         try
         {
            // The primary key is the pair (EdId, FunId). Rows (1, 10) and (1, 11) can both be
            // stored, but a second (1, 10) is rejected. The smallint columns hold -32768 to 32767.
            // No defaults are declared, so NOT NULL columns such as EdCompl and EdUltAprTi must be
            // given on every insert.
            cmdBuffer = " CREATE TABLE [Educacio] ([EdId] int NOT NULL , [FunId] int NOT NULL , [NiId] int NOT NULL , [InsId] char(6) NOT NULL , [EduInsDesc] char(30) NOT NULL , [CarrId] char(6) NULL , [EduCarrDes] char(60) NULL , [EdInicio] smallint NULL , [EdFinaliza] smallint NULL , [EdCompl] char(1) NOT NULL , [EdUltAprob] smallint NULL , [EdCargaHor] smallint NULL , [EdObservac] char(200) NULL , [ArId] int NULL , [EdCntMatAp] smallint NULL , [EdUltAprTi] char(1) NOT NULL , [PaiIdEdu] char(2) NULL , PRIMARY KEY([EdId], [FunId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // This is the same drop cascade as in CreateEduArea, with Educacio in every step.
            try
            {
               DropTableConstraints("[Educacio]");
               cmdBuffer = " DROP TABLE [Educacio] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[Educacio]");
                  cmdBuffer = " DROP VIEW [Educacio] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[Educacio]");
                     // If this function drop also throws, the empty catch below hides it and the
                     // recreate is attempted anyway.
                     cmdBuffer = " DROP FUNCTION [Educacio] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // This must stay identical to the statement at the top of the method, and the six
            // indexes below name columns from it.
            cmdBuffer = " CREATE TABLE [Educacio] ([EdId] int NOT NULL , [FunId] int NOT NULL , [NiId] int NOT NULL , [InsId] char(6) NOT NULL , [EduInsDesc] char(30) NOT NULL , [CarrId] char(6) NULL , [EduCarrDes] char(60) NULL , [EdInicio] smallint NULL , [EdFinaliza] smallint NULL , [EdCompl] char(1) NOT NULL , [EdUltAprob] smallint NULL , [EdCargaHor] smallint NULL , [EdObservac] char(200) NULL , [ArId] int NULL , [EdCntMatAp] smallint NULL , [EdUltAprTi] char(1) NOT NULL , [PaiIdEdu] char(2) NULL , PRIMARY KEY([EdId], [FunId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // Each index block tries the create first. If that throws, for instance because IEDUCAC1
         // already exists on Educacio, the catch drops the index and creates it again.
         try
         {
            // CarrId has the same name and char(6) type as the EduCarre key. No foreign key is
            // declared, so the index serves lookups on CarrId and enforces no relationship.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC1] ON [Educacio] ([CarrId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // The drop and the second create are not guarded. If either throws, the exception
            // leaves the method and the indexes after this one are not built.
            cmdBuffer = " DROP INDEX [IEDUCAC1] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            // This drop uses GX_MASKDUPKEY with the loop-lock flag, like the function drop,
            // instead of the GX_NOMASK used for the creates.
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC1] ON [Educacio] ([CarrId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // InsId matches the char(6) key of EduInsti and is NOT NULL here, so every row has a
            // value in this index.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC2] ON [Educacio] ([InsId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            cmdBuffer = " DROP INDEX [IEDUCAC2] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC2] ON [Educacio] ([InsId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // NiId matches the int key of EduNivel.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC3] ON [Educacio] ([NiId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            cmdBuffer = " DROP INDEX [IEDUCAC3] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC3] ON [Educacio] ([NiId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // FunId is already the second key column, but the (EdId, FunId) key cannot seek on
            // FunId alone. A separate index that starts with FunId serves searches by FunId.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC4] ON [Educacio] ([FunId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            cmdBuffer = " DROP INDEX [IEDUCAC4] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC4] ON [Educacio] ([FunId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // ArId is nullable here while it is the NOT NULL key in EduArea. Rows without an ArId
            // are still placed in this index under NULL.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC5] ON [Educacio] ([ArId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            cmdBuffer = " DROP INDEX [IEDUCAC5] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC5] ON [Educacio] ([ArId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         try
         {
            // PaiIdEdu is a nullable char(2). No table created in these methods has a key of that
            // name.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC6] ON [Educacio] ([PaiIdEdu] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            cmdBuffer = " DROP INDEX [IEDUCAC6] ON [Educacio] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            // This is the last index, and a failure here propagates after the first five indexes
            // already exist, so the table is left with only some of its indexes.
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IEDUCAC6] ON [Educacio] ([PaiIdEdu] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Same create-or-replace flow for EduNivel, keyed on the int NiId. This table has no
      /// secondary indexes.
      /// </summary>
      public void CreateEduNivel( )
      {
         string cmdBuffer="";
         try
         {
            // NiOrden is the only nullable column. NiFormal and NiPideArea each hold one fixed
            // character and must be supplied on insert.
            cmdBuffer = " CREATE TABLE [EduNivel] ([NiId] int NOT NULL , [NiDesc] char(20) NOT NULL , [NiFormal] char(1) NOT NULL , [NiPideArea] char(1) NOT NULL , [NiOrden] smallint NULL , PRIMARY KEY([NiId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The bracketed name passed to DropTableConstraints matches the one inside each
               // DROP text. A rename has to change all four places plus both CREATE statements.
               DropTableConstraints("[EduNivel]");
               cmdBuffer = " DROP TABLE [EduNivel] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EduNivel]");
                  cmdBuffer = " DROP VIEW [EduNivel] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EduNivel]");
                     cmdBuffer = " DROP FUNCTION [EduNivel] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // This recreate is unguarded, so a failure ends the method with an exception.
            cmdBuffer = " CREATE TABLE [EduNivel] ([NiId] int NOT NULL , [NiDesc] char(20) NOT NULL , [NiFormal] char(1) NOT NULL , [NiPideArea] char(1) NOT NULL , [NiOrden] smallint NULL , PRIMARY KEY([NiId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Create-or-replace for EduInsti, whose key InsId is a char(6) string rather than a number.
      /// A key such as 'AB' is stored padded to six characters. SQL Server ignores trailing spaces
      /// when comparing, so 'AB' and 'AB    ' count as the same key.
      /// </summary>
      public void CreateEduInsti( )
      {
         string cmdBuffer="";
         try
         {
            cmdBuffer = " CREATE TABLE [EduInsti] ([InsId] char(6) NOT NULL , [InsDesc] char(30) NOT NULL , PRIMARY KEY([InsId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The drop cascade is identical to the other table methods, naming EduInsti.
               DropTableConstraints("[EduInsti]");
               cmdBuffer = " DROP TABLE [EduInsti] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EduInsti]");
                  cmdBuffer = " DROP VIEW [EduInsti] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EduInsti]");
                     // This is the final fallback, and its exception is swallowed before the
                     // recreate.
                     cmdBuffer = " DROP FUNCTION [EduInsti] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // This recreate runs after any of the fallbacks, whether or not one of them removed
            // the old object.
            cmdBuffer = " CREATE TABLE [EduInsti] ([InsId] char(6) NOT NULL , [InsDesc] char(30) NOT NULL , PRIMARY KEY([InsId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Create-or-replace for EduCarre, keyed on char(6) CarrId. That is the same type as the
      /// CarrId column indexed in Educacio.
      /// </summary>
      public void CreateEduCarre( )
      {
         string cmdBuffer="";
         try
         {
            // CarrDesc is a NOT NULL char(60), while the similarly sized EduCarrDes in Educacio is
            // nullable.
            cmdBuffer = " CREATE TABLE [EduCarre] ([CarrId] char(6) NOT NULL , [CarrDesc] char(60) NOT NULL , PRIMARY KEY([CarrId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The table, view and function drops below follow the same order and masks as in
               // CreateEduArea.
               DropTableConstraints("[EduCarre]");
               cmdBuffer = " DROP TABLE [EduCarre] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EduCarre]");
                  cmdBuffer = " DROP VIEW [EduCarre] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EduCarre]");
                     cmdBuffer = " DROP FUNCTION [EduCarre] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // On success EduCarre is empty; any rows from before the rerun are gone.
            cmdBuffer = " CREATE TABLE [EduCarre] ([CarrId] char(6) NOT NULL , [CarrDesc] char(60) NOT NULL , PRIMARY KEY([CarrId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates Familiar, keyed on (FunId, FamId), and one secondary index on FamPrtId.
      /// </summary>
      public void CreateFamiliar( )
      {
         string cmdBuffer="";
         try
         {
            // FamId is smallint, so one FunId can have at most 65536 distinct FamId values, from
            // -32768 to 32767. FamEmpresa and FamCargo are varchar(50) and store only the
            // characters given, while the char columns are space-padded. Birth day, month and year
            // are separate nullable smallints, so the table does not check that they form a real
            // date.
            cmdBuffer = " CREATE TABLE [Familiar] ([FunId] int NOT NULL , [FamId] smallint NOT NULL , [FamNom] char(30) NOT NULL , [FamPrtId] smallint NULL , [FamNacDia] smallint NULL , [FamNacMes] smallint NULL , [FamNacAnio] smallint NULL , [FamNotas] char(100) NULL , [FamEmpresa] varchar(50) NULL , [FamCargo] varchar(50) NULL , PRIMARY KEY([FunId], [FamId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The drop cascade is the same as in the other table methods, naming Familiar.
               DropTableConstraints("[Familiar]");
               cmdBuffer = " DROP TABLE [Familiar] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[Familiar]");
                  cmdBuffer = " DROP VIEW [Familiar] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[Familiar]");
                     cmdBuffer = " DROP FUNCTION [Familiar] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // This is the second copy of the Familiar definition, and the index step below relies
            // on its FamPrtId column.
            cmdBuffer = " CREATE TABLE [Familiar] ([FunId] int NOT NULL , [FamId] smallint NOT NULL , [FamNom] char(30) NOT NULL , [FamPrtId] smallint NULL , [FamNacDia] smallint NULL , [FamNacMes] smallint NULL , [FamNacAnio] smallint NULL , [FamNotas] char(100) NULL , [FamEmpresa] varchar(50) NULL , [FamCargo] varchar(50) NULL , PRIMARY KEY([FunId], [FamId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         // This step is reached once the table step has either succeeded or recreated the table;
         // if the recreate threw, the method has already exited. FamPrtId is smallint, the same
         // type as PrtId in Parentes.
         try
         {
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IFAMILI2] ON [Familiar] ([FamPrtId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            // This drop-and-recreate is unguarded, as in the Educacio index blocks, so its
            // exceptions reach the caller.
            cmdBuffer = " DROP INDEX [IFAMILI2] ON [Familiar] ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
            cmdBuffer = " CREATE NONCLUSTERED INDEX [IFAMILI2] ON [Familiar] ([FamPrtId] ) ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Create-or-replace for Parentes, whose key values are assigned by the server.
      /// </summary>
      public void CreateParentes( )
      {
         string cmdBuffer="";
         try
         {
            // IDENTITY(1,1) makes SQL Server assign PrtId starting at 1 and adding 1 per insert
            // (1, 2, 3 and so on), so inserts normally leave the column out. Because the column is
            // smallint, numbering stops at 32767 and later inserts fail.
            cmdBuffer = " CREATE TABLE [Parentes] ([PrtId] smallint NOT NULL IDENTITY(1,1), [PrtDes] char(10) NOT NULL , PRIMARY KEY([PrtId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // The drop cascade is the same as the other table methods, naming Parentes.
               DropTableConstraints("[Parentes]");
               cmdBuffer = " DROP TABLE [Parentes] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[Parentes]");
                  cmdBuffer = " DROP VIEW [Parentes] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[Parentes]");
                     cmdBuffer = " DROP FUNCTION [Parentes] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // The table is recreated with the same seed, so rows inserted after a rerun start
            // again at PrtId 1, and any FamPrtId values in Familiar that point at old numbers are
            // not adjusted.
            cmdBuffer = " CREATE TABLE [Parentes] ([PrtId] smallint NOT NULL IDENTITY(1,1), [PrtDes] char(10) NOT NULL , PRIMARY KEY([PrtId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Create-or-replace for TipDocum, which also has a server-numbered smallint key.
      /// </summary>
      public void CreateTipDocum( )
      {
         string cmdBuffer="";
         try
         {
            // TDocId is IDENTITY(1,1), like PrtId. TDocObl is a NOT NULL smallint and TDocVto a
            // NOT NULL single character, so both must be given on insert because no defaults
            // exist.
            cmdBuffer = " CREATE TABLE [TipDocum] ([TDocId] smallint NOT NULL IDENTITY(1,1), [TDocDes] char(20) NOT NULL , [TDocObl] smallint NOT NULL , [TDocVto] char(1) NOT NULL , PRIMARY KEY([TDocId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
         catch
         {
            try
            {
               // This drop cascade follows the same order and masks as the other table methods.
               DropTableConstraints("[TipDocum]");
               cmdBuffer = " DROP TABLE [TipDocum] ";
               RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
               RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
               RGZ.ExecuteStmt() ;
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[TipDocum]");
                  cmdBuffer = " DROP VIEW [TipDocum] ";
                  RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                  RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
                  RGZ.ExecuteStmt() ;
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[TipDocum]");
                     cmdBuffer = " DROP FUNCTION [TipDocum] ";
                     RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
                     RGZ.ErrorMask =  GxErrorMask.GX_MASKDUPKEY | GxErrorMask.GX_MASKLOOPLOCK ;
                     RGZ.ExecuteStmt() ;
                     RGZ.Drop();
                  }
                  catch
                  {}
               }
            }
            // This is the last step of the method. An exception here propagates; otherwise an
            // empty TipDocum table with numbering restarting at 1 is in place.
            cmdBuffer = " CREATE TABLE [TipDocum] ([TDocId] smallint NOT NULL IDENTITY(1,1), [TDocDes] char(20) NOT NULL , [TDocObl] smallint NOT NULL , [TDocVto] char(1) NOT NULL , PRIMARY KEY([TDocId]))  ";
            RGZ = new GxCommand( dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, (GxErrorHandler) null);
            RGZ.ErrorMask =  GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK ;
            RGZ.ExecuteStmt() ;
            RGZ.Drop();
         }
      }

   }

}
