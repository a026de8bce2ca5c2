/*
 * Prepares a SQL Server database through the GeneXus reorganization framework and rebuilds a set
 * of tables in it. execute first runs CreateDataBase. If the Default data store cannot connect,
 * CreateDataBase connects with no database selected, issues CREATE DATABASE, reconnects with
 * retries and, when setup is requested, gives each default web user a login, a database user and
 * reader and writer roles. Only afterwards does executePrivate ask PreviousCheck whether to run
 * the reorganization. Each Create method follows one pattern: try CREATE TABLE, and on failure
 * drop whatever object holds that name (table, view or function) and create it again, so existing
 * rows are discarded. All statements share the RGZ command field and run through dsDefault.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class reorg : GeneXus.Reorg.GXReorganization
   {
      /// <summary>
      /// Status returned by the last connect or disconnect call, where zero means success.
      /// CreateDataBase throws if it is still non-zero once its recovery path ends.
      /// </summary>
      protected short ErrCode ;
      /// <summary>
      /// Attempt counter for the reconnect loop after CREATE DATABASE. It is set to 1 only when
      /// that statement succeeds, which is what lets the loop start.
      /// </summary>
      protected short Count ;
      protected short Res ;
      /// <summary>
      /// Switch checked together with Preferences.MustSetupDB. CreateDataBase sets it to 0 right
      /// before the check, so the preference alone decides whether users are set up.
      /// </summary>
      protected short setupDB ;
      protected int rkeyid ;
      protected String ErrMsg ;
      /// <summary>
      /// Database name read from the Default connection before anything changes it. It is written
      /// back onto the connection after CREATE DATABASE, because the connection is cleared to an
      /// empty name to reach the server.
      /// </summary>
      protected String DataBaseName ;
      /// <summary>
      /// SQL text for the CreateDataBase statements, rebuilt before every command.
      /// </summary>
      protected String cmdBuffer ;
      protected String defaultUser ;
      protected String sSchemaVar ;
      protected String scmdbuf ;
      protected String sTableName ;
      protected String sMySchemaName ;
      protected bool nsSchemaVar ;
      protected bool ntablename ;
      protected bool nschemaname ;
      protected bool nconstid ;
      protected bool nfkeyid ;
      protected bool nrkeyid ;
      protected String tablename ;
      protected String schemaname ;
      protected String constid ;
      protected String fkeyid ;
      /// <summary>
      /// Accounts returned by DefaultWebUser. CreateDataBase reads them as Item(1) through
      /// Item(Count).
      /// </summary>
      protected GeneXus.Utils.GxStringCollection defaultUsers ;
      /// <summary>
      /// The Default data store cast to the ADO type, so that its Connection can be reconnected and
      /// its Database property changed.
      /// </summary>
      protected GeneXus.Data.ADO.GxDataStore DS ;
      /// <summary>
      /// Data stores looked up by name in both constructors. Every statement in this file runs
      /// through dsDefault.
      /// </summary>
      protected GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      protected GeneXus.Data.IGxDataStore dsMaster ;
      protected GeneXus.Data.IGxDataStore dsDefault ;
      /// <summary>
      /// Shared command object. Each statement creates a new GxCommand here, sets its ErrorMask,
      /// executes it and drops it, so the field holds only the latest statement.
      /// </summary>
      protected GeneXus.Data.ADO.GxCommand RGZ ;
      protected GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      protected String[] P00012_AsSchemaVar ;
      protected bool[] P00012_nsSchemaVar ;
      protected String[] P00023_AsSchemaVar ;
      protected bool[] P00023_nsSchemaVar ;
      protected String[] P00034_Atablename ;
      protected bool[] P00034_ntablename ;
      protected String[] P00034_Aschemaname ;
      protected bool[] P00034_nschemaname ;
      protected String[] P00045_Aconstid ;
      protected bool[] P00045_nconstid ;
      protected String[] P00045_Afkeyid ;
      protected bool[] P00045_nfkeyid ;
      protected int[] P00045_Arkeyid ;
      protected bool[] P00045_nrkeyid ;

      /// <summary>
      /// Standalone entry. It builds its own context and loads the data stores into it before the
      /// three lookups, then marks the run as main and sets the default theme.
      /// </summary>
      public reorg( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded entry. It reuses the caller's context, which must already provide the named data
      /// stores. IsMain is false and no theme is set.
      /// </summary>
      public reorg( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Public entry point. initialize runs before executePrivate, so the instance is set up
      /// before any database work starts.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Flags the framework for database creation and makes sure the database exists and can be
      /// reached. The reorganization runs only when PreviousCheck returns true. An exception from
      /// CreateDataBase ends the run before that check.
      /// </summary>
      private void executePrivate( )
      {
         GeneXus.Reorg.GXReorganization.SetCreateDataBase( ) ;
         CreateDataBase( ) ;
         if ( PreviousCheck( ) )
         {
            ExecuteReorganization( ) ;
         }
      }

      /// <summary>
      /// Makes sure the configured database can be reached. If the first connect succeeds, the
      /// method does nothing more. Otherwise it connects with no database selected, creates the
      /// database, switches back to it and retries. It throws with the data store's error
      /// description if the connection still fails.
      /// </summary>
      private void CreateDataBase( )
      {
         DS = (GeneXus.Data.ADO.GxDataStore)(context.GetDataStore("Default"));
         // FullConnect returns a status code into ErrCode. This first value alone decides whether
         // any creation is attempted.
         ErrCode = DS.Connection.FullConnect();
         DataBaseName = DS.Connection.Database;
         if ( ErrCode != 0 )
         {
            // Clearing Database lets the next connect go to the server without selecting the
            // missing database, so CREATE DATABASE can be issued there.
            DS.Connection.Database = "" ;
            ErrCode = DS.Connection.FullConnect();
            if ( ErrCode == 0 )
            {
               try
               {
                  AddMsg( GeneXus.Resources.GXResourceManager.GetMessage("GXM_dbcrea")+" "+DataBaseName, null) ;
                  // Closing brackets are doubled so the whole name stays inside one bracketed
                  // identifier; a name a]b becomes [a]]b].
                  cmdBuffer="CREATE DATABASE [" + DataBaseName.Replace("]", "]]") + "]";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
                  // Count is set to 1 only on this success path, which arms the retry loop below.
                  Count = 1 ;
               }
               catch (Exception e)
               {
                  // The failure is recorded and logged, then rethrown unchanged, so the reconnect
                  // and user setup below never run.
                  ErrCode = 1 ;
                  AddMsg( e.Message, null) ;
                  throw;
               }
               // Disconnect, restore the saved name and reconnect, so the connection now points at
               // the newly created database.
               ErrCode = DS.Connection.Disconnect();
               DS.Connection.Database = DataBaseName ;
               ErrCode = DS.Connection.FullConnect();
               // Retries while the connect keeps failing. Count goes 1, 2 and so on, and the loop
               // stops when it reaches 30, which allows at most 29 more attempts, each after
               // GXUtil.Sleep(1).
               while ( ( ErrCode != 0 ) && ( Count > 0 ) && ( Count < 30 ) )
               {
                  Res = (short)(GeneXus.Utils.GXUtil.Sleep( 1));
                  ErrCode = DS.Connection.FullConnect();
                  Count = (short)(Count+1);
               }
               setupDB = (short)(0) ;
               // This block is reached only after a database was just created, never when the
               // first connect succeeded.
               if ( ( setupDB == 1 ) || ( GeneXus.Configuration.Preferences.MustSetupDB() ) )
               {
                  defaultUsers = GeneXus.Utils.GXUtil.DefaultWebUser( context) ;
                  short i = 1 ;
                  // i is a short running from 1 up to Count inclusive. An empty collection skips
                  // the loop entirely.
                  while ( i <= defaultUsers.Count )
                  {
                     defaultUser = defaultUsers.Item(i);
                     // Each of the four statements has its own try with an empty catch. A login
                     // that already exists, or a grant that fails, does not stop the remaining
                     // statements or the next user.
                     try
                     {
                        AddMsg( GeneXus.Resources.GXResourceManager.GetMessage("GXM_dbadduser", new Object[] {defaultUser, DataBaseName}), null) ;
                        // Creates a Windows login from the account name, with ] doubled as in
                        // CREATE DATABASE.
                        cmdBuffer="CREATE LOGIN [" + defaultUser.Replace("]", "]]") + "] FROM WINDOWS";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        // Creates a database user with the same name as the login, mapped onto it
                        // inside the new database.
                        cmdBuffer="CREATE USER [" + defaultUser.Replace("]", "]]") + "] FOR LOGIN [" + defaultUser.Replace("]", "]]") + "]";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        // Here the name goes into an N'...' string literal, so single quotes are
                        // doubled instead of brackets; ab'c becomes N'ab''c'. Read access is
                        // granted here and write access in the next block.
                        cmdBuffer="EXEC sp_addrolemember N'db_datareader', N'" + defaultUser.Replace("'", "''") + "'";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     try
                     {
                        cmdBuffer="EXEC sp_addrolemember N'db_datawriter', N'" + defaultUser.Replace("'", "''") + "'";
                        RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer,dsDefault,0, true, false, null);
                        RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                        RGZ.ExecuteStmt();
                        RGZ.Drop();
                     }
                     catch
                     {
                     }
                     i = (short)(i+1) ;
                  }
               }
            }
            // Reached when the no-database connect failed or when every retry failed. The data
            // store's error text is logged and thrown, which ends the run before PreviousCheck.
            if ( ErrCode != 0 )
            {
               ErrMsg = DS.ErrDescription;
               AddMsg( ErrMsg, null) ;
               ErrCode = 1 ;
               throw new Exception(ErrMsg);
            }
         }
      }

      private void FirstActions( )
      {
      }

      /// <summary>
      /// Creates EvSegReu with a primary key over all five id columns together, so two rows must
      /// differ in at least one of them. Only EvSeFecha and EvSeComent may be null.
      /// </summary>
      public void CreateEvSegReu()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [EvSegReu] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvSeId] int NOT NULL , [EvSeFecha] datetime NULL , [EvSeComent] varchar(MAX) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvSeId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // A failed create starts the drop chain. DROP TABLE runs first; DROP VIEW runs only if
            // that fails, and DROP FUNCTION only if that fails too. Each attempt is preceded by
            // DropTableConstraints with the bracketed name, and a failure of the last attempt is
            // swallowed.
            try
            {
               DropTableConstraints("[EvSegReu]");
               Gx_sqlstring=" DROP TABLE [EvSegReu] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EvSegReu]");
                  Gx_sqlstring=" DROP VIEW [EvSegReu] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EvSegReu]");
                     Gx_sqlstring=" DROP FUNCTION [EvSegReu] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // This second create sits outside any try, so if it fails again the exception reaches
            // the caller.
            Gx_sqlstring=" CREATE TABLE [EvSegReu] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvSeId] int NOT NULL , [EvSeFecha] datetime NULL , [EvSeComent] varchar(MAX) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvSeId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Same rebuild pattern as CreateEvSegReu, plus a secondary index. The key ends in EvCNId
      /// instead of EvSeId. EvCNFecha, CompNecCod and EvCNDesc are NOT NULL, so every insert must
      /// supply them.
      /// </summary>
      public void CreateEvComNec()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [EvComNec] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvCNId] int NOT NULL , [EvCNFecha] datetime NOT NULL , [CompNecCod] smallint NOT NULL , [EvCNDesc] varchar(MAX) NOT NULL , [EVvCNPlazo] datetime NULL , [EvCNReqCom] varchar(MAX) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvCNId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DropTableConstraints("[EvComNec]");
               Gx_sqlstring=" DROP TABLE [EvComNec] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EvComNec]");
                  Gx_sqlstring=" DROP VIEW [EvComNec] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EvComNec]");
                     Gx_sqlstring=" DROP FUNCTION [EvComNec] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            Gx_sqlstring=" CREATE TABLE [EvComNec] ([EvId] int NOT NULL , [EvOFunId] int NOT NULL , [EvOCarId] smallint NOT NULL , [EvRFunId] int NOT NULL , [EvCNId] int NOT NULL , [EvCNFecha] datetime NOT NULL , [CompNecCod] smallint NOT NULL , [EvCNDesc] varchar(MAX) NOT NULL , [EVvCNPlazo] datetime NULL , [EvCNReqCom] varchar(MAX) NULL , PRIMARY KEY([EvId], [EvOFunId], [EvOCarId], [EvRFunId], [EvCNId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         // The index step runs once the table exists, whichever path created it. CompNecCod has
         // the same smallint type as the identity key of TipCompN.
         try
         {
            Gx_sqlstring=" CREATE NONCLUSTERED INDEX [IEVCOMN1] ON [EvComNec] ([CompNecCod] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // If the index create fails, the index is dropped and created again with no try around
            // either statement, so a failure here propagates to the caller.
            Gx_sqlstring=" DROP INDEX [IEVCOMN1] ON [EvComNec] ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            Gx_sqlstring=" CREATE NONCLUSTERED INDEX [IEVCOMN1] ON [EvComNec] ([CompNecCod] ) ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates TipCompN with an IDENTITY(1,1) key, so the database assigns 1, 2, 3 and so on.
      /// Because the column is smallint, the highest value it can hold is 32767. Rebuilding the
      /// table discards its rows, so numbering starts again at 1.
      /// </summary>
      public void CreateTipCompN()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [TipCompN] ([CompNecCod] smallint NOT NULL IDENTITY(1,1), [CompNecDes] char(30) NOT NULL , PRIMARY KEY([CompNecCod]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same drop chain as in CreateEvSegReu, applied to the name TipCompN.
            try
            {
               DropTableConstraints("[TipCompN]");
               Gx_sqlstring=" DROP TABLE [TipCompN] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[TipCompN]");
                  Gx_sqlstring=" DROP VIEW [TipCompN] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[TipCompN]");
                     Gx_sqlstring=" DROP FUNCTION [TipCompN] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            Gx_sqlstring=" CREATE TABLE [TipCompN] ([CompNecCod] smallint NOT NULL IDENTITY(1,1), [CompNecDes] char(30) NOT NULL , PRIMARY KEY([CompNecCod]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates EscEvGl1 keyed on (EEGId, EEGId1), so each EEGId value can appear in many rows,
      /// with a different EEGId1 in each. EEGId has the same smallint type as the identity key of
      /// EscEvGlo, and every column is required.
      /// </summary>
      public void CreateEscEvGl1()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [EscEvGl1] ([EEGId] smallint NOT NULL , [EEGId1] smallint NOT NULL , [EEGDesc] char(30) NOT NULL , [EEGPostula] smallint NOT NULL , PRIMARY KEY([EEGId], [EEGId1]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same drop chain as the other Create methods; only the second CREATE below can
            // surface an error to the caller.
            try
            {
               DropTableConstraints("[EscEvGl1]");
               Gx_sqlstring=" DROP TABLE [EscEvGl1] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EscEvGl1]");
                  Gx_sqlstring=" DROP VIEW [EscEvGl1] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EscEvGl1]");
                     Gx_sqlstring=" DROP FUNCTION [EscEvGl1] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            Gx_sqlstring=" CREATE TABLE [EscEvGl1] ([EEGId] smallint NOT NULL , [EEGId1] smallint NOT NULL , [EEGDesc] char(30) NOT NULL , [EEGPostula] smallint NOT NULL , PRIMARY KEY([EEGId], [EEGId1]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates EscEvGlo with an IDENTITY(1,1) smallint key, numbered from 1 up to at most 32767.
      /// A rebuild discards existing rows and restarts numbering.
      /// </summary>
      public void CreateEscEvGlo()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [EscEvGlo] ([EEGId] smallint NOT NULL IDENTITY(1,1), [EEGNom] char(30) NOT NULL , PRIMARY KEY([EEGId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DropTableConstraints("[EscEvGlo]");
               Gx_sqlstring=" DROP TABLE [EscEvGlo] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[EscEvGlo]");
                  Gx_sqlstring=" DROP VIEW [EscEvGlo] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[EscEvGlo]");
                     Gx_sqlstring=" DROP FUNCTION [EscEvGlo] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            Gx_sqlstring=" CREATE TABLE [EscEvGlo] ([EEGId] smallint NOT NULL IDENTITY(1,1), [EEGNom] char(30) NOT NULL , PRIMARY KEY([EEGId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates CoEscal1 keyed on (CoEId, CoEId1). CoENA holds exactly one character, CoEGrado and
      /// CoEAclarac are space-padded to 10 and 100 characters, and every column is NOT NULL.
      /// </summary>
      public void CreateCoEscal1()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [CoEscal1] ([CoEId] smallint NOT NULL , [CoEId1] smallint NOT NULL , [CoEGrado] char(10) NOT NULL , [CoEAclarac] char(100) NOT NULL , [CoENA] char(1) NOT NULL , [CoEPuntaje] smallint NOT NULL , PRIMARY KEY([CoEId], [CoEId1]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            try
            {
               DropTableConstraints("[CoEscal1]");
               Gx_sqlstring=" DROP TABLE [CoEscal1] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[CoEscal1]");
                  Gx_sqlstring=" DROP VIEW [CoEscal1] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[CoEscal1]");
                     Gx_sqlstring=" DROP FUNCTION [CoEscal1] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            // The second attempt runs after the drop chain, whichever drop succeeded or even if
            // none did, and any error from it reaches the caller.
            Gx_sqlstring=" CREATE TABLE [CoEscal1] ([CoEId] smallint NOT NULL , [CoEId1] smallint NOT NULL , [CoEGrado] char(10) NOT NULL , [CoEAclarac] char(100) NOT NULL , [CoENA] char(1) NOT NULL , [CoEPuntaje] smallint NOT NULL , PRIMARY KEY([CoEId], [CoEId1]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

      /// <summary>
      /// Creates CoEscala with an IDENTITY(1,1) key whose smallint type matches the first key
      /// column of CoEscal1. CoEComenta is char(500), so every row stores 500 characters padded
      /// with spaces, even for short text.
      /// </summary>
      public void CreateCoEscala()
      {
         String Gx_sqlstring;
         try
         {
            Gx_sqlstring=" CREATE TABLE [CoEscala] ([CoEId] smallint NOT NULL IDENTITY(1,1), [CoENom] char(30) NOT NULL , [CoEComenta] char(500) NOT NULL , PRIMARY KEY([CoEId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
         catch
         {
            // Same drop chain as the other Create methods, run only when the first CREATE TABLE
            // fails.
            try
            {
               DropTableConstraints("[CoEscala]");
               Gx_sqlstring=" DROP TABLE [CoEscala] ";
               RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
               RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
               RGZ.ExecuteStmt();
               RGZ.Drop();
            }
            catch
            {
               try
               {
                  DropTableConstraints("[CoEscala]");
                  Gx_sqlstring=" DROP VIEW [CoEscala] ";
                  RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                  RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                  RGZ.ExecuteStmt();
                  RGZ.Drop();
               }
               catch
               {
                  try
                  {
                     DropTableConstraints("[CoEscala]");
                     Gx_sqlstring=" DROP FUNCTION [CoEscala] ";
                     RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
                     RGZ.ErrorMask = GxErrorMask.GX_MASKLOOPLOCK|GxErrorMask.GX_ROLLBACKSAVEPOINT;
                     RGZ.ExecuteStmt();
                     RGZ.Drop();
                  }
                  catch
                  {
                  }
               }
            }
            Gx_sqlstring=" CREATE TABLE [CoEscala] ([CoEId] smallint NOT NULL IDENTITY(1,1), [CoENom] char(30) NOT NULL , [CoEComenta] char(500) NOT NULL , PRIMARY KEY([CoEId]))  ";
            RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, Gx_sqlstring,dsDefault,0, true, false, null);
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND|GxErrorMask.GX_ROLLBACKSAVEPOINT;
            RGZ.ExecuteStmt();
            RGZ.Drop();
         }
      }

   }

}
