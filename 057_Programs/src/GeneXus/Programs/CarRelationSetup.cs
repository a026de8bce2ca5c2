/*
 * Runs a database migration on the Default data store. It creates RelCarAr with its indexes and
 * foreign keys, adds a 9999 'Sin Area' area and a 9999 'Sin Departamento' department under every
 * area, and fills RelCarAr from two cursors. It then rebuilds DescCarg and six tables copied with
 * values looked up from it (DCAtrVal, DCReqIdi, DCReqEsp, DCReqEdu, DCActPri, CoCargo) so that
 * DCArId and DCDepId become part of each primary key. CargosFu and EvResult gain area and
 * department columns set to 9999. execute runs the work on the calling thread and executeSubmit on
 * a thread-pool thread; either way initialize must build the cursor provider first, and
 * executePrivate ends by calling ppargns and cleanup.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// All run state lives in private fields. The cursor buffer arrays are allocated in initialize
   /// and pr_default fills them in place on each fetch, so executePrivate reads the current row
   /// from element [0] of each array.
   /// </summary>
   public class CarRelationSetup : GXProcedure
   {
      /// <summary>
      /// Constructor for a top-level run. It builds its own GxContext and loads the data stores
      /// into it. IsMain is set to true so that cleanup also closes the connections this instance
      /// opened.
      /// </summary>
      public CarRelationSetup( )
      {
         context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for a call from another program. It reuses the caller's context and looks up
      /// the same named data stores in it, without loading them or setting a theme. IsMain is
      /// false, so cleanup commits but leaves the connections open for the caller.
      /// </summary>
      public CarRelationSetup( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default and the buffers
      /// the cursor loops read. executePrivate calls cleanup itself, so no further call is needed
      /// after execute returns.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the migration on a thread-pool thread and returns at once. The work is done by a
      /// separate instance, so this instance's fields are not touched by the background run.
      /// </summary>
      public void executeSubmit( )
      {
         CarRelationSetup objCarRelationSetup;
         // The parameterless constructor gives the new instance its own context and IsMain true,
         // so its cleanup closes that context's connections.
         objCarRelationSetup = new CarRelationSetup();
         // Copies the submit settings from this instance's context into the new one before
         // initialize builds the provider on it.
         objCarRelationSetup.context.SetSubmitInitialConfig(context);
         objCarRelationSetup.initialize();
         // PropagateCulture wraps the callback so the pool thread works with the caller's culture.
         // The new instance is passed as the state object that executePrivateCatch casts back.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objCarRelationSetup);
      }

      /// <summary>
      /// Thread-pool entry point. stateInfo must be the CarRelationSetup queued by executeSubmit,
      /// or the cast throws before any work starts.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((CarRelationSetup)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under the source name "PlanCapacitacion".
            // The bare throw then rethrows it with its original stack trace.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      /// <summary>
      /// Every step is a raw SQL statement or a cursor call against dsDefault, and the steps run
      /// strictly in sequence. Later foreign keys and updates depend on the 9999 placeholder rows,
      /// and the table copies depend on DesCar1 still being present.
      /// </summary>
      void executePrivate( )
      {
         // The table is created only when OBJECT_ID finds no object of that name, so a second run
         // keeps the existing table and its rows. The DECIMAL(10) key column receives the long
         // values assigned to A1483RelCADId.
         cmdBuffer="  IF OBJECT_ID('RelCarAr') IS NULL BEGIN CREATE TABLE [RelCarAr] ([RelCADId] DECIMAL(10) NOT NULL, [CarIdRel] SMALLINT NOT NULL, [AreaIdRel] SMALLINT NOT NULL, [DeptoIdRel] SMALLINT NOT NULL, PRIMARY KEY ([RelCADId])) END ";
         // A new GxCommand is built on dsDefault.Db for each statement. It is dropped right after
         // ExecuteStmt, before the next statement reuses the RGZ field.
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         // Every statement in executePrivate is run with this same error mask.
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The sysindexes lookup matches the index name alone, on any table. The unique index
         // allows only one row per combination of car, area and department.
         cmdBuffer="  if NOT EXISTS (select name from sysindexes where name = 'URELCARA') BEGIN CREATE UNIQUE NONCLUSTERED INDEX [URELCARA] ON [RelCarAr] ([CarIdRel],[AreaIdRel],[DeptoIdRel]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The column order DeptoIdRel, AreaIdRel matches the foreign key added below and the
         // index on CargosFu.
         cmdBuffer="  if NOT EXISTS (select name from sysindexes where name = 'IRELCAR2') BEGIN CREATE NONCLUSTERED INDEX [IRELCAR2] ON [RelCarAr] ([DeptoIdRel],[AreaIdRel]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Links CarIdRel to Cargos.CarId. The guard looks up the constraint name on RelCarAr in
         // sys.objects joined to sys.tables.
         cmdBuffer="  IF NOT EXISTS (SELECT 1 FROM sys.objects o JOIN sys.tables t ON o.parent_object_id = t.object_id WHERE o.name = 'IRELCAR1' AND t.name = 'RelCarAr' AND o.type = 'C') BEGIN ALTER TABLE [RelCarAr] ADD CONSTRAINT [IRELCAR1] FOREIGN KEY ([CarIdRel]) REFERENCES [Cargos]([CarId]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The pair is matched by position: DeptoIdRel goes to DCDepId and AreaIdRel to DCArId.
         // Swapping either list would pair the columns the other way round.
         cmdBuffer="  IF NOT EXISTS (SELECT 1 FROM sys.objects o JOIN sys.tables t ON o.parent_object_id = t.object_id WHERE o.name = 'IRELCAR2' AND t.name = 'RelCarAr' AND o.type = 'C') BEGIN ALTER TABLE [RelCarAr] ADD CONSTRAINT [IRELCAR2] FOREIGN KEY ([DeptoIdRel],[AreaIdRel]) REFERENCES [DCDepart]([DCDepId],[DCArId]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // This insert must come before the DCDepart insert, which selects from DCArea, so that
         // area 9999 also gets a 9999 department. The insert has no existence guard.
         cmdBuffer="  INSERT INTO [DCArea] (DCArId, DCArDesc) VALUES(9999, 'Sin Area') ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // One department 9999 is added for every area row. For example, areas 1 and 2 plus the
         // new 9999 give (1,9999), (2,9999) and (9999,9999). The (9999,9999) pair is the one the
         // default rows below reference through the DCDepart foreign keys.
         cmdBuffer="  INSERT INTO [DCDepart] (DCArId, DCDepId, DCDepDesc) SELECT DCArId, 9999, 'Sin Departamento' FROM [DCArea] ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The counter starts at 0 so that the first key assigned in the loop below is 1.
         AV10RelCadId = 0;
         /* Using cursor P00DX2 */
         pr_default.execute(0);
         // The loop ends when the status of cursor 0 becomes 101. readNext at the bottom of the
         // loop advances the cursor and updates that status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A95CarId = P00DX2_A95CarId[0];
            A116CarDesc1 = P00DX2_A116CarDesc1[0];
            n116CarDesc1 = P00DX2_n116CarDesc1[0];
            // The key grows by one per fetched row. Three rows from cursor 0 get RelCADId 1, 2 and
            // 3, in the order the cursor returns them.
            AV10RelCadId = (long)(AV10RelCadId+1);
            A1483RelCADId = AV10RelCadId;
            A1486CarIdRel = A95CarId;
            // Every row built in this loop points at the placeholder area and department pair
            // created above, (9999,9999).
            A1485AreaIdRel = 9999;
            A1484DeptoIdRel = 9999;
            // Statement 1 takes the four values in this order: key, car, area, department. It is
            // closed at once, and its status is still read afterwards.
            pr_default.execute(1, new Object[] {A1483RelCADId, A1486CarIdRel, A1485AreaIdRel, A1484DeptoIdRel});
            pr_default.close(1);
            // Flags RelCarAr as changed in the data store's smart cache after each write.
            dsDefault.SmartCacheProvider.SetUpdated("RelCarAr") ;
            // A status of 1 sets Gx_err to 1 with the GXM_noupdate message; any other status
            // clears them. The loop continues either way, so only the last row's outcome remains
            // in Gx_err and Gx_emsg.
            if ( (pr_default.getStatus(1) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P00DX4 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A95CarId = P00DX4_A95CarId[0];
            A1315DCArId = P00DX4_A1315DCArId[0];
            A1317DCDepId = P00DX4_A1317DCDepId[0];
            A1314DcObjetivo = P00DX4_A1314DcObjetivo[0];
            A1261CoCaFecVig = P00DX4_A1261CoCaFecVig[0];
            // Here the key comes from getrelcadid through its out parameter instead of from the
            // counter, and that call overwrites AV10RelCadId on every row.
            new GeneXus.Programs.getrelcadid(context ).execute( out  AV10RelCadId) ;
            A1483RelCADId = AV10RelCadId;
            A1486CarIdRel = A95CarId;
            // Unlike the first loop, the area and department come from the cursor row instead of
            // the 9999 placeholders.
            A1485AreaIdRel = A1315DCArId;
            A1484DeptoIdRel = A1317DCDepId;
            // Statement 3 takes the same four values in the same order as statement 1, and its
            // status is handled the same way.
            pr_default.execute(3, new Object[] {A1483RelCADId, A1486CarIdRel, A1485AreaIdRel, A1484DeptoIdRel});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("RelCarAr") ;
            if ( (pr_default.getStatus(3) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Only AreaIdRel is checked. Both columns are added together, so when AreaIdRel exists
         // neither column is added again. They are nullable, so existing rows take them without a
         // default.
         cmdBuffer="  IF NOT EXISTS (SELECT 1 FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CargosFu' AND COLUMN_NAME = 'AreaIdRel') BEGIN ALTER TABLE [CargosFu] ADD [AreaIdRel] SMALLINT NULL,[DeptoIdRel] SMALLINT NULL END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The index is matched by name alone, as in the RelCarAr index checks.
         cmdBuffer="  if NOT EXISTS (select name from sysindexes where name = 'ICARGO14') BEGIN CREATE NONCLUSTERED INDEX [ICARGO14] ON [CargosFu] ([DeptoIdRel],[AreaIdRel]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Links CargosFu.AreaIdRel to DCArea. The guard uses the same sys.objects lookup by
         // constraint name and table as the RelCarAr constraints.
         cmdBuffer="  IF NOT EXISTS (SELECT 1 FROM sys.objects o JOIN sys.tables t ON o.parent_object_id = t.object_id WHERE o.name = 'GX_000K0157' AND t.name = 'CargosFu' AND o.type = 'C') BEGIN ALTER TABLE [CargosFu] ADD CONSTRAINT [GX_000K0157] FOREIGN KEY ( [AreaIdRel] ) REFERENCES [DCArea]([DCArId]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DeptoIdRel pairs with DCDepId and AreaIdRel with DCArId, so the pair written by the
         // update below has to exist in DCDepart.
         cmdBuffer="  IF NOT EXISTS (SELECT 1 FROM sys.objects o JOIN sys.tables t ON o.parent_object_id = t.object_id WHERE o.name = 'ICARGO14' AND t.name = 'CargosFu' AND o.type = 'C') BEGIN ALTER TABLE [CargosFu] ADD CONSTRAINT [ICARGO14] FOREIGN KEY ( [DeptoIdRel],[AreaIdRel] ) REFERENCES [DCDepart]([DCDepId],[DCArId]) END ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // With no WHERE clause, every CargosFu row is set to the placeholder pair, including rows
         // that already held values. The values satisfy both new foreign keys because of the 9999
         // rows inserted earlier.
         cmdBuffer="  UPDATE [CargosFu] SET [AreaIdRel] = 9999, [DeptoIdRel] = 9999 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The statements from here on carry no existence check. The rename keeps the old rows
         // under DesCar1, which is the source for both DescCarg inserts and for the area and
         // department lookups in every later copy.
         cmdBuffer="  EXEC sp_rename 'DescCarg', 'DesCar1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCArId and DCDepId are NOT NULL and part of the key, so old rows with nulls cannot be
         // copied directly. That is why two inserts follow.
         cmdBuffer="  CREATE TABLE [DescCarg] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DcObjetivo] CHAR(2000) NOT NULL,[DCNiId] SMALLINT NULL,[CarId3] SMALLINT NULL,[DCIncEnIn] CHAR(500) NULL,[DCIncAIn] CHAR(500) NULL,[DCIncEnExt] CHAR(500) NULL,[DCIncAExt] CHAR(500) NULL,[DCEdFNotas] CHAR(500) NOT NULL, [DCEdNFNota] CHAR(500) NOT NULL, [DCReqIdNot] CHAR(500) NULL, PRIMARY KEY ([CarId],[CoCaFecVig],[DCArId],[DCDepId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Rows with both an area and a department are copied unchanged.
         cmdBuffer="  insert into desccarg ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DcObjetivo],[DCNiId],[CarId3],[DCIncEnIn],[DCIncAIn],[DCIncEnExt],[DCIncAExt],[DCEdFNotas],[DCEdNFNota],[DCReqIdNot]) select [CarId],[CoCaFecVig],[DCArId],[DCDepId],[DcObjetivo],[DCNiId],[CarId3],[DCIncEnIn],[DCIncAIn],[DCIncEnExt],[DCIncAExt],[DCEdFNotas],[DCEdNFNota],[DCReqIdNot] from descar1 where (not dcarid is null and not dcdepid is null)  ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Rows missing an area, a department or both get 9999 for each missing value, so every
         // row matches exactly one of this filter and the previous one.
         cmdBuffer="  insert into desccarg ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DcObjetivo],[DCNiId],[CarId3],[DCIncEnIn],[DCIncAIn],[DCIncEnExt],[DCIncAExt],[DCEdFNotas],[DCEdNFNota],[DCReqIdNot]) select [CarId],[CoCaFecVig],case when [DCArId] is null then 9999 else [DCArId] end,case when [DCDepId] is null then 9999 else [DCDepId] end,[DcObjetivo],[DCNiId],[CarId3],[DCIncEnIn],[DCIncAIn],[DCIncEnExt],[DCIncAExt],[DCEdFNotas],[DCEdNFNota],[DCReqIdNot] from descar1 where (dcarid is null or dcdepid is null)  ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The indexes are created after the copies, so the inserts above run without them.
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDESCCA3] ON [DescCarg] ([DCNiId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDESCCA4] ON [DescCarg] ([DCDepId],[DCArId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDESCCA1] ON [DescCarg] ([CarId3]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Only CarId and DCNiId get foreign keys on the new DescCarg here; the area and
         // department columns get none in this method.
         cmdBuffer="  ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCAR] FOREIGN KEY ( [CarId] ) REFERENCES [Cargos]([CarId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DescCarg] ADD CONSTRAINT [IDESCCA3] FOREIGN KEY ( [DCNiId] ) REFERENCES [DCNivel]([DCNiId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCAtrVal is rebuilt with the same sequence used for DescCarg: rename the old table,
         // create the new one, copy the rows, drop the old table, then add its constraints.
         cmdBuffer="  EXEC sp_rename 'DCAtrVal', 'DCAtrVa1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The primary key gains DCArId and DCDepId between CoCaFecVig and FunAId.
         cmdBuffer="  CREATE TABLE [DCAtrVal] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[FunAId] SMALLINT NOT NULL,[DCAValor] CHAR(200) NULL,[DCAValF] DATETIME NULL,[DCAValN] DECIMAL(17,5) NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[FunAId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // For each old row, area and department are looked up in descar1 by CarId and CoCaFecVig,
         // with 9999 used when no row matches or the value is null. For example, a match with area
         // 3 and a null department gives (3,9999), and no match gives (9999,9999). SQL Server
         // raises an error if a lookup returns more than one row.
         cmdBuffer="  insert into DCAtrVal ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[FunAId],[DCAValor],[DCAValF],[DCAValN]) select [CarId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = DCAtrVa1.carid and descar1.cocafecvig = DCAtrVa1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = DCAtrVa1.carid and descar1.cocafecvig = DCAtrVa1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = DCAtrVa1.carid and descar1.cocafecvig = DCAtrVa1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = DCAtrVa1.carid and descar1.cocafecvig = DCAtrVa1.cocafecvig) end,[FunAId],[DCAValor],[DCAValF],[DCAValN] from dcatrva1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The renamed table is dropped only after its rows have been copied.
         cmdBuffer="  DROP TABLE DCAtrVa1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Only FunAId gets a foreign key; the rebuilt key columns get none here.
         cmdBuffer="  ALTER TABLE [DCAtrVal] ADD CONSTRAINT [IDCATRV1] FOREIGN KEY ( [FunAId] ) REFERENCES [FunAtrib]([FunAId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCReqIdi follows the same rename, create, copy and drop sequence.
         cmdBuffer="  EXEC sp_rename 'DCReqIdi', 'DCReqId1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE TABLE [DCReqIdi] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DCReqIdiId] SMALLINT NOT NULL,[DCEdIdiObs] CHAR(500) NULL,[DCEdIdiExa] SMALLINT NULL,[DCEdIdiEsc] SMALLINT NOT NULL,[DCEdIdiHab] SMALLINT NOT NULL,[DCEdIdiLee] SMALLINT NOT NULL,[DCEduIdiID] SMALLINT NOT NULL,[DCEdIdiRD] CHAR(1) NOT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCReqIdiId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The area and department lookup and the 9999 fallback are the same as for DCAtrVal,
         // keyed on DCReqId1's CarId and CoCaFecVig.
         cmdBuffer="  insert into DCReqIdi ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCReqIdiId],[DCEdIdiObs],[DCEdIdiExa],[DCEdIdiEsc],[DCEdIdiHab],[DCEdIdiLee],[DCEduIdiID],[DCEdIdiRD]) select [CarId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = DCReqId1.carid and descar1.cocafecvig = DCReqId1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = DCReqId1.carid and descar1.cocafecvig = DCReqId1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = DCReqId1.carid and descar1.cocafecvig = DCReqId1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = DCReqId1.carid and descar1.cocafecvig = DCReqId1.cocafecvig) end,[DCReqIdiId],[DCEdIdiObs],[DCEdIdiExa],[DCEdIdiEsc],[DCEdIdiHab],[DCEdIdiLee],[DCEduIdiID],[DCEdIdiRD] from dcreqid1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  drop table DCReqId1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The four indexes and the foreign keys that follow cover the exam, language and three
         // level columns. Each foreign key reuses the name of the index on the same column.
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQID] ON [DCReqIdi] ([DCEdIdiExa]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQI1] ON [DCReqIdi] ([DCEduIdiID]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQI3] ON [DCReqIdi] ([DCEdIdiEsc]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQI4] ON [DCReqIdi] ([DCEdIdiHab]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQI5] ON [DCReqIdi] ([DCEdIdiLee]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The reading, speaking and writing level columns all reference IdiNivel.IDINId.
         cmdBuffer="  ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI5] FOREIGN KEY ( [DCEdIdiLee] ) REFERENCES [IdiNivel]([IDINId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI4] FOREIGN KEY ( [DCEdIdiHab] ) REFERENCES [IdiNivel]([IDINId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI3] FOREIGN KEY ( [DCEdIdiEsc] ) REFERENCES [IdiNivel]([IDINId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQI1] FOREIGN KEY ( [DCEduIdiID] ) REFERENCES [Idioma]([IDIId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqIdi] ADD CONSTRAINT [IDCREQID] FOREIGN KEY ( [DCEdIdiExa] ) REFERENCES [IdiExame]([IDIEId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCReqEsp is rebuilt with the same rename, create, copy and drop sequence.
         cmdBuffer="  EXEC sp_rename 'DCReqEsp', 'DCReqEs1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE TABLE [DCReqEsp] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DCReqEspId] SMALLINT NOT NULL,[DCReqDesc] CHAR(500) NOT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCReqEspId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Area and department are looked up in descar1 by DCReqEs1's CarId and CoCaFecVig,
         // falling back to 9999.
         cmdBuffer="  insert into [DCReqEsp] ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCReqEspId],[DCReqDesc]) select [CarId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = DCReqEs1.carid and descar1.cocafecvig = DCReqEs1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = DCReqEs1.carid and descar1.cocafecvig = DCReqEs1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = DCReqEs1.carid and descar1.cocafecvig = DCReqEs1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = DCReqEs1.carid and descar1.cocafecvig = DCReqEs1.cocafecvig) end,[DCReqEspId],[DCReqDesc] from DCReqEs1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  drop table DCReqEs1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCReqEdu is rebuilt with the same rename, create, copy and drop sequence.
         cmdBuffer="  EXEC sp_rename 'DCReqEdu', 'DCReqEd1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE TABLE [DCReqEdu] ([CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DCEduId] SMALLINT NOT NULL,[DCEdNiId] INT NOT NULL,[DCEdRD] CHAR(1) NOT NULL,[DCEdCompl] CHAR(1) NOT NULL,[DCCarrId] CHAR(6) NULL,[DCEdCarrDe] CHAR(60) NULL,[DCEdObserv] CHAR(200) NULL,[DCEdArId] INT NULL,PRIMARY KEY ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCEduId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The lookup and 9999 fallback match the earlier copies, keyed on DCReqEd1's CarId and
         // CoCaFecVig.
         cmdBuffer="  insert into [DCReqEdu] ([CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCEduId],[DCEdNiId],[DCEdRD],[DCEdCompl],[DCCarrId],[DCEdCarrDe],[DCEdObserv],[DCEdArId]) select [CarId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = DCReqEd1.carid and descar1.cocafecvig = DCReqEd1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = DCReqEd1.carid and descar1.cocafecvig = DCReqEd1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = DCReqEd1.carid and descar1.cocafecvig = DCReqEd1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = DCReqEd1.carid and descar1.cocafecvig = DCReqEd1.cocafecvig) end,[DCEduId],[DCEdNiId],[DCEdRD],[DCEdCompl],[DCCarrId],[DCEdCarrDe],[DCEdObserv],[DCEdArId] from DCReqEd1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  drop table DcReqEd1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The indexes and the three foreign keys below cover the education area, career and level
         // columns.
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQE2] ON [DCReqEdu] ([DCEdArId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQE3] ON [DCReqEdu] ([DCCarrId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IDCREQE4] ON [DCReqEdu] ([DCEdNiId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE4] FOREIGN KEY ( [DCEdNiId] ) REFERENCES [EduNivel]([NiId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE3] FOREIGN KEY ( [DCCarrId] ) REFERENCES [EduCarre]([CarrId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  ALTER TABLE [DCReqEdu] ADD CONSTRAINT [IDCREQE2] FOREIGN KEY ( [DCEdArId] ) REFERENCES [EduArea]([ArId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCActPri is rebuilt with the same sequence. Its key starts with DCAPId, followed by
         // CarId, CoCaFecVig and the two new columns.
         cmdBuffer="  EXEC sp_rename 'DCActPri', 'DCActPr1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE TABLE [DCActPri] ([DCAPId] SMALLINT NOT NULL,[CarId] SMALLINT NOT NULL,[CoCaFecVig] DATETIME NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[DCAPDesc] CHAR(200) NOT NULL,[DCAPFrecue] CHAR(20) NULL,[DCAPPriori] CHAR(20) NULL,[DCAPIndica] CHAR(200) NULL,PRIMARY KEY ([DCAPId],[CarId],[CoCaFecVig],[DCArId],[DCDepId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // DCAPId is copied first to match the new column order; the area and department values
         // come from the same descar1 lookup.
         cmdBuffer="  insert into DCActPri ([DCAPId],[CarId],[CoCaFecVig],[DCArId],[DCDepId],[DCAPDesc],[DCAPFrecue],[DCAPPriori],[DCAPIndica]) select [DCAPId],[CarId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = DCActPr1.carid and descar1.cocafecvig = DCActPr1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = DCActPr1.carid and descar1.cocafecvig = DCActPr1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = DCActPr1.carid and descar1.cocafecvig = DCActPr1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = DCActPr1.carid and descar1.cocafecvig = DCActPr1.cocafecvig) end,[DCAPDesc],[DCAPFrecue],[DCAPPriori],[DCAPIndica] from dcactpr1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  drop table dcactpr1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // CoCargo is rebuilt last. Its key keeps CoCId between CarId and CoCaFecVig and then adds
         // DCArId and DCDepId.
         cmdBuffer="  EXEC sp_rename 'CoCargo', 'CoCarg1' ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE TABLE [CoCargo] ([CarId] [smallint] NOT NULL,[CoCId] [int] NOT NULL,[CoCaFecVig] [datetime] NOT NULL,[DCArId] SMALLINT NOT NULL,[DCDepId] SMALLINT NOT NULL,[CoCaPonder] [smallint] NOT NULL,[CoCaEId1] [smallint] NOT NULL,[CoCaOrden] [smallint] NOT NULL,PRIMARY KEY ([CarId],[CoCId],[CoCaFecVig],[DCArId],[DCDepId])) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // This is the last statement that reads descar1, so DesCar1 has to remain in place at
         // least until here.
         cmdBuffer="  insert into cocargo ([CarId],[CoCId],[CoCaFecVig],[DCArId],[DCDepId],[CoCaPonder],[CoCaEId1],[CoCaOrden]) select [CarId],[CoCId],[CoCaFecVig],case when (select descar1.DCArId from descar1 where descar1.carid = CoCarg1.carid and descar1.cocafecvig = CoCarg1.cocafecvig) is null then 9999 else (select descar1.DCArId from descar1 where descar1.carid = CoCarg1.carid and descar1.cocafecvig = CoCarg1.cocafecvig) end,case when (select descar1.DCDepId from descar1 where descar1.carid = CoCarg1.carid and descar1.cocafecvig = CoCarg1.cocafecvig) is null then 9999 else (select descar1.DCDepId from descar1 where descar1.carid = CoCarg1.carid and descar1.cocafecvig = CoCarg1.cocafecvig) end,[CoCaPonder],[CoCaEId1],[CoCaOrden] from cocarg1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  drop table cocarg1 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The only foreign key restored on CoCargo points to CoDiccio.
         cmdBuffer="  ALTER TABLE [CoCargo] ADD CONSTRAINT [ICOCARG1] FOREIGN KEY ( [CoCId] ) REFERENCES [CoDiccio]([CoCId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Both columns are nullable and are added without an existence check.
         cmdBuffer="  ALTER TABLE [EvResult] ADD [EVODcArId] SMALLINT NULL, [EVODcDepId] SMALLINT NULL  ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         cmdBuffer="  CREATE NONCLUSTERED INDEX [IEVRESU9] ON [EvResult] ([EVODcArId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // Only EVODcArId gets an index and a foreign key; EVODcDepId gets neither.
         cmdBuffer="  ALTER TABLE [EvResult] ADD CONSTRAINT [IEVRESU9] FOREIGN KEY ( [EVODcArId] ) REFERENCES [DCArea]([DCArId]) ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // With no WHERE clause, every EvResult row gets the placeholder area, which exists in
         // DCArea from the earlier insert.
         cmdBuffer="  UPDATE [EvResult] SET [EVODcArId] = 9999, [EVODcDepId] = 9999 ";
         RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault,0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt() ;
         RGZ.Drop();
         // The version value 18.0 is passed by ref to ppargns together with the two string
         // arguments and a zero. None of these values is read again after the call.
         AV9version = (decimal)(18.0);
         GXt_char1 = "VARIOS";
         GXt_char2 = "VERHU";
         GXt_int3 = 0;
         new GeneXus.Programs.ppargns(context ).execute(  ref GXt_char1,  ref GXt_char2,  ref GXt_int3,  ref AV9version) ;
         // Calling cleanup here means both execute and executeSubmit end with the commit.
         cleanup();
      }

      /// <summary>
      /// The steps run in order: commit, close cursors, close connections for a top-level run, then
      /// exit.
      /// </summary>
      public override void cleanup( )
      {
         // Commits the data stores under the name "cv018" through pr_default, before any
         // connection is closed.
         context.CommitDataStores( "cv018",pr_default);
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor closes the connections, because
         // it owns its context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// This has an empty body; the cursors are already closed inside executePrivate after each
      /// loop.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the text fields and allocates one-element buffers before creating pr_default. Each
      /// buffer array is handed to the provider, which writes fetched values into it.
      /// </summary>
      public override void initialize( )
      {
         cmdBuffer = "" ;
         scmdbuf = "" ;
         // Each buffer holds a single element, which every fetch of its cursor overwrites.
         P00DX2_A95CarId = new short[1] ;
         P00DX2_A116CarDesc1 = new string[] {""} ;
         P00DX2_n116CarDesc1 = new bool[] {false} ;
         A116CarDesc1 = "" ;
         Gx_emsg = "" ;
         P00DX4_A95CarId = new short[1] ;
         P00DX4_A1315DCArId = new short[1] ;
         P00DX4_A1317DCDepId = new short[1] ;
         P00DX4_A1314DcObjetivo = new string[] {""} ;
         P00DX4_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         A1314DcObjetivo = "" ;
         A1261CoCaFecVig = DateTime.MinValue ;
         GXt_char1 = "" ;
         GXt_char2 = "" ;
         // Builds the provider from cv018__default with one array per statement index. Indexes 0
         // and 2 list the buffers that cursors 0 and 2 fill, in column order. Indexes 1 and 3 are
         // empty because those statements only take parameters.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.cv018__default(),
            new Object[][] {
                new Object[] {
               P00DX2_A95CarId, P00DX2_A116CarDesc1, P00DX2_n116CarDesc1
               }
               , new Object[] {
               }
               , new Object[] {
               P00DX4_A95CarId, P00DX4_A1315DCArId, P00DX4_A1317DCDepId, P00DX4_A1314DcObjetivo, P00DX4_A1261CoCaFecVig
               }
               , new Object[] {
               }
            }
         );
         // Gx_err starts at 0, so any error value comes from this run's own statements.
         context.Gx_err = 0;
      }

      /// <summary>
      /// These hold the current cursor row and the values passed to the write statements. They are
      /// reassigned on every loop pass.
      /// </summary>
      private short A95CarId ;
      private short A1486CarIdRel ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short GXt_int3 ;
      private int GX_INS171 ;
      /// <summary>
      /// This is the RelCarAr key counter in the first loop and the getrelcadid result in the
      /// second.
      /// </summary>
      private long AV10RelCadId ;
      /// <summary>
      /// A long, matching the DECIMAL(10) RelCADId column.
      /// </summary>
      private long A1483RelCADId ;
      private decimal AV9version ;
      /// <summary>
      /// Holds the SQL text of the statement about to run; each step overwrites it.
      /// </summary>
      private string cmdBuffer ;
      private string scmdbuf ;
      private string A116CarDesc1 ;
      private string Gx_emsg ;
      private string A1314DcObjetivo ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private DateTime A1261CoCaFecVig ;
      private bool n116CarDesc1 ;
      /// <summary>
      /// Handles fetched by name in both constructors. Every statement and cursor in executePrivate
      /// uses dsDefault.
      /// </summary>
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// One command field is reused for every raw SQL statement, each built, executed and dropped
      /// in turn.
      /// </summary>
      private GeneXus.Data.ADO.GxCommand RGZ ;
      /// <summary>
      /// Runs the four indexed cursor and write statements, and its commit happens in cleanup.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// These arrays are the same objects passed to pr_default in initialize, so a fetch writes
      /// straight into them.
      /// </summary>
      private short[] P00DX2_A95CarId ;
      private string[] P00DX2_A116CarDesc1 ;
      private bool[] P00DX2_n116CarDesc1 ;
      private short[] P00DX4_A95CarId ;
      private short[] P00DX4_A1315DCArId ;
      private short[] P00DX4_A1317DCDepId ;
      private string[] P00DX4_A1314DcObjetivo ;
      private DateTime[] P00DX4_A1261CoCaFecVig ;
   }

}
