/*
 * Migrates the education tables of a SQL Server database and records the new schema version. It
 * first inserts a placeholder row with id 99 into IdiNivel and a placeholder institution 'NI' into
 * EduInsti through two parameterized cursors. It then renames Educacio, rebuilds it with InsId and
 * EduInsDesc as NOT NULL, copies the old rows across, drops the old table and creates FunAdjun.
 * EducationSchemaMigration runs these steps in order, and EducationSchemaMigration__default
 * supplies the insert cursors that pr_default runs by index. initialize must run before
 * executePrivate because it creates pr_default, and cleanup commits and ends the program.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class EducationSchemaMigration : GXProcedure
   {
      /// <summary>
      /// Builds its own context and data stores; IsMain is true, so cleanup also closes the
      /// connections.
      /// </summary>
      public EducationSchemaMigration( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public EducationSchemaMigration( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the migration on a thread-pool thread, using a new instance that copies the submit
      /// configuration of this context and is initialized before it is queued.
      /// </summary>
      public void executeSubmit( )
      {
         EducationSchemaMigration objEducationSchemaMigration;
         objEducationSchemaMigration = new EducationSchemaMigration();
         objEducationSchemaMigration.context.SetSubmitInitialConfig(context);
         objEducationSchemaMigration.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objEducationSchemaMigration);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((EducationSchemaMigration)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The failure is logged under "PlanCapacitacion" and then rethrown, so it is not
            // swallowed on the pool thread.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         A1204IDINId = 99;
         A1205IDINDesc = "No indica.";
         A1206IDINDefini = "";
         /* Using cursor P00D02 */
         pr_default.execute(0, new Object[] {A1204IDINId, A1205IDINDesc, A1206IDINDefini});
         pr_default.close(0);
         dsDefault.SmartCacheProvider.SetUpdated("IdiNivel") ;
         // Status 1 is treated as a failed insert, which sets Gx_err and the GXM_noupdate message;
         // the migration carries on either way.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // 'NI' must exist in EduInsti before the copy below, because NULL institutions become
         // 'NI' and the new foreign key on InsId references EduInsti.
         A1173InsId = "NI";
         A1174InsDesc = "NO INDICADA";
         /* Using cursor P00D06 */
         pr_default.execute(1, new Object[] {A1173InsId, A1174InsDesc});
         pr_default.close(1);
         dsDefault.SmartCacheProvider.SetUpdated("EduInsti") ;
         if ( (pr_default.getStatus(1) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Renaming keeps the old rows while a new table is created under the original name.
         AV8sql = "EXEC sp_rename 'Educacio', 'Educacio1'";
         ExecuteReorgCommand( " " + AV8sql) ;
         // Constraint names are unique per schema in SQL Server, so the old IEDUCAC names are
         // dropped before the new foreign keys reuse them.
         ExecuteReorgCommand( "  ALTER TABLE [dbo].[Educacio1] DROP CONSTRAINT [IEDUCAC1] ") ;
         ExecuteReorgCommand( "  ALTER TABLE [dbo].[Educacio1] DROP CONSTRAINT [IEDUCAC2] ") ;
         ExecuteReorgCommand( "  ALTER TABLE [dbo].[Educacio1] DROP CONSTRAINT [IEDUCAC3] ") ;
         ExecuteReorgCommand( "  ALTER TABLE [dbo].[Educacio1] DROP CONSTRAINT [IEDUCAC4] ") ;
         ExecuteReorgCommand( "  ALTER TABLE [dbo].[Educacio1] DROP CONSTRAINT [IEDUCAC5] ") ;
         // InsId and EduInsDesc are now NOT NULL, which is why the copy has to replace missing
         // institutions.
         AV8sql = "CREATE TABLE [Educacio] ([EdId] INT NOT NULL, [FunId] INT NOT NULL, [NiId] INT NOT NULL, [InsId] CHAR(6) NOT NULL, [EduInsDesc] CHAR(30) NOT NULL, [CarrId] CHAR(6) NULL, [EduCarrDes] CHAR(60) NULL, [EdInicio] SMALLINT NULL, [EdFinaliza] SMALLINT NULL, [EdCompl] CHAR(1) NOT NULL, [EdUltAprob] SMALLINT NULL, [EdCargaHor] SMALLINT NULL, [EdObservac] CHAR(200) NULL, [ArId] INT NULL, [EdCntMatAp] SMALLINT NULL, [EdUltAprTi] CHAR(1) NOT NULL, PRIMARY KEY ( [EdId],[FunId] ))";
         ExecuteReorgCommand( " " + AV8sql) ;
         ExecuteReorgCommand( "  CREATE NONCLUSTERED INDEX [IEDUCAC1] ON [Educacio] ([CarrId]) ") ;
         ExecuteReorgCommand( "  CREATE NONCLUSTERED INDEX [IEDUCAC2] ON [Educacio] ([InsId]) ") ;
         ExecuteReorgCommand( "  CREATE NONCLUSTERED INDEX [IEDUCAC3] ON [Educacio] ([NiId]) ") ;
         ExecuteReorgCommand( "  CREATE NONCLUSTERED INDEX [IEDUCAC4] ON [Educacio] ([FunId]) ") ;
         ExecuteReorgCommand( "  CREATE NONCLUSTERED INDEX [IEDUCAC5] ON [Educacio] ([ArId]) ") ;
         // The foreign keys are added before the data is copied, so every copied row must match
         // existing rows in Funciona, EduNivel, EduInsti, EduCarre and EduArea.
         ExecuteReorgCommand( "  ALTER TABLE [Educacio] ADD CONSTRAINT [IEDUCAC4] FOREIGN KEY ( [FunId] ) REFERENCES [Funciona]([FunId]) ") ;
         ExecuteReorgCommand( "  ALTER TABLE [Educacio] ADD CONSTRAINT [IEDUCAC3] FOREIGN KEY ( [NiId] ) REFERENCES [EduNivel]([NiId]) ") ;
         ExecuteReorgCommand( "  ALTER TABLE [Educacio] ADD CONSTRAINT [IEDUCAC2] FOREIGN KEY ( [InsId] ) REFERENCES [EduInsti]([InsId]) ") ;
         ExecuteReorgCommand( "  ALTER TABLE [Educacio] ADD CONSTRAINT [IEDUCAC1] FOREIGN KEY ( [CarrId] ) REFERENCES [EduCarre]([CarrId]) ") ;
         ExecuteReorgCommand( "  ALTER TABLE [Educacio] ADD CONSTRAINT [IEDUCAC5] FOREIGN KEY ( [ArId] ) REFERENCES [EduArea]([ArId]) ") ;
         // A row whose InsId is NULL is stored with InsId 'NI' and EduInsDesc 'NO INDICADA'; a row
         // with InsId 'UBA' keeps 'UBA' and its own description.
         AV8sql = "INSERT INTO Educacio ([EdId],[FunId],[NiId],[InsId],[EduInsDesc],[CarrId],[EduCarrDes],[EdInicio],[EdFinaliza],[EdCompl],[EdUltAprob],[EdCargaHor],[EdObservac],[ArId],[EdCntMatAp],[EdUltAprTi]) SELECT [EdId],[FunId],[NiId], CASE WHEN [InsId] IS NULL THEN 'NI' ELSE [InsId] END, CASE WHEN [InsId] IS NULL THEN 'NO INDICADA' ELSE [EduInsDesc] END,[CarrId],[EduCarrDes],[EdInicio],[EdFinaliza],[EdCompl],[EdUltAprob],[EdCargaHor],[EdObservac],[ArId],[EdCntMatAp],[EdUltAprTi] FROM Educacio1";
         ExecuteReorgCommand( " " + AV8sql) ;
         // The old table is dropped only after its rows have been copied.
         ExecuteReorgCommand( "  DROP TABLE Educacio1 ") ;
         AV8sql = "CREATE TABLE [FunAdjun] ([FunId] INT NOT NULL, [AdCorr] INT NOT NULL, [AdTipo] CHAR(3) NOT NULL, [AdDesc] CHAR(30) NULL, [AdAdjunto] VARBINARY(MAX) NULL, [AdNomAr] CHAR(100) NULL, [AdExt] CHAR(10) NULL, PRIMARY KEY ( [FunId],[AdCorr] ))";
         ExecuteReorgCommand( " " + AV8sql) ;
         ExecuteReorgCommand( "  ALTER TABLE [FunAdjun] ADD CONSTRAINT [IFUNADJ1] FOREIGN KEY ( [FunId] ) REFERENCES [Funciona]([FunId]) ") ;
         // Version 7 is handed to ppargns by reference with the keys "VARIOS" and "VERHU" and a
         // zero.
         AV9version = (decimal)(7.0);
         GXt_char1 = "VARIOS";
         GXt_char2 = "VERHU";
         GXt_int3 = 0;
         new ppargns(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9version) ;
         cleanup();
      }

      /// <summary>
      /// Runs one raw statement against the default store, each in its own command. The mask keeps
      /// not-found and lock-loop errors from being raised, and the command is dropped after each
      /// call.
      /// </summary>
      private void ExecuteReorgCommand( String statement )
      {
         cmdBuffer = statement;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
      }

      public override void cleanup( )
      {
         // Commits the work done on pr_default under the name "cv007" before closing the cursors.
         context.CommitDataStores( "cv007",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      public override void initialize( )
      {
         A1205IDINDesc = "";
         A1206IDINDefini = "";
         Gx_emsg = "";
         A1173InsId = "";
         A1174InsDesc = "";
         AV8sql = "";
         cmdBuffer = "";
         GXt_char1 = "";
         GXt_char2 = "";
         // The two empty inner arrays are the result buffers for cursors 0 and 1. Both are
         // inserts, so they return no columns.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.EducationSchemaMigration__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A1204IDINId ;
      private short GXt_int3 ;
      private int GX_INS114 ;
      private int GX_INS108 ;
      private decimal AV9version ;
      private String A1205IDINDesc ;
      private String A1206IDINDefini ;
      private String Gx_emsg ;
      private String A1173InsId ;
      private String A1174InsDesc ;
      private String AV8sql ;
      private String cmdBuffer ;
      private String GXt_char1 ;
      private String GXt_char2 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private GxCommand RGZ ;
   }

   /// <summary>
   /// Supplies the two insert cursors that pr_default runs for the placeholder rows.
   /// </summary>
   public class EducationSchemaMigration__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The UpdateCursor order fixes the indices that executePrivate uses: 0 for IdiNivel and 1
         // for EduInsti.
         return new Cursor[] {
          new UpdateCursor(def[0]) ,new UpdateCursor(def[1])
        };
      }

      /// <summary>
      /// Static, so the definitions are built on the first getCursors call and shared by every
      /// instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00D02;
            // Parameter sizes follow the column widths: a 4-digit Int16 id, a 30-character
            // description and a text of up to 200 characters.
            prmP00D02 = new Object[] {
            new ParDef("A1204IDINId",GXType.Int16,4,0) ,
            new ParDef("A1205IDINDesc",GXType.Char,30,0) ,
            new ParDef("A1206IDINDefini",GXType.VarChar,200,0)
            };
            Object[] prmP00D06;
            // InsId is a 6-character Char, matching the CHAR(6) InsId column that Educacio
            // references.
            prmP00D06 = new Object[] {
            new ParDef("A1173InsId",GXType.Char,6,0) ,
            new ParDef("A1174InsDesc",GXType.NChar,30,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00D02", "INSERT INTO IdiNivel(IDINId, IDINDesc, IDINDefini) VALUES(:A1204IDINId, :A1205IDINDesc, :A1206IDINDefini)", GxErrorMask.GX_NOMASK, prmP00D02)
               ,new CursorDef("P00D06", "INSERT INTO EduInsti(InsId, InsDesc) VALUES(:A1173InsId, :A1174InsDesc)", GxErrorMask.GX_NOMASK, prmP00D06)
            };
         }
      }
   }

}
