/*
 * Builds a training-plan database schema on the Default data store and then records a version
 * value. executePrivate sends a fixed sequence of DDL and seed statements through
 * executeStatement, which runs each one as its own command. It passes four values by reference to
 * ppargns and then calls cleanup. Callers either run it inline through execute or queue it on the
 * thread pool through executeSubmit, and both paths call initialize before executePrivate.
 */
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
namespace GeneXus.Programs
{
   public class CapacityPlanSetup : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates and owns a fresh context and loads its data stores. IsMain true
      /// makes cleanup close the connections this instance opened.
      /// </summary>
      public CapacityPlanSetup( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context. IsMain false stops cleanup from closing
      /// connections the caller still uses.
      /// </summary>
      public CapacityPlanSetup( IGxContext context )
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
      /// Runs on a separate instance with its own context, copied from this one by
      /// SetSubmitInitialConfig, so the queued work does not share state with the caller's object.
      /// The instance is initialized here, before queuing, because the worker thread only calls
      /// executePrivate.
      /// </summary>
      public  void executeSubmit( )
      {
         CapacityPlanSetup objCapacityPlanSetup;
         objCapacityPlanSetup = new CapacityPlanSetup();
         objCapacityPlanSetup.context.SetSubmitInitialConfig(context);
         objCapacityPlanSetup.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objCapacityPlanSetup);
      }

      /// <summary>
      /// Background exceptions are written to the event log under "PlanCapacitacion" and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((CapacityPlanSetup)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Order matters: CapaEsta, CapaCurs and CapaCab must exist before the foreign keys that
         // point at them are added.
         executeStatement("  CREATE TABLE [CapaExt] ([CapaId] INT NOT NULL, [CapaDesc] CHAR(50) NOT NULL, PRIMARY KEY ([CapaId])) ");
         executeStatement("  CREATE TABLE [CapaEsta] ([EstadoOrde] SMALLINT NOT NULL, [EstadoDesc] CHAR(50) NOT NULL, PRIMARY KEY ([EstadoOrde])) ");
         // Each seed row is guarded by IF NOT EXISTS, so a rerun does not insert status 1, 2 or 3
         // twice.
         executeStatement("  IF NOT EXISTS (SELECT 1 FROM [CapaEsta] WHERE EstadoOrde = 1) BEGIN INSERT INTO [CapaEsta] (EstadoOrde, EstadoDesc) VALUES(1, 'Planificado') END ");
         executeStatement("  IF NOT EXISTS (SELECT 1 FROM [CapaEsta] WHERE EstadoOrde = 2) BEGIN INSERT INTO [CapaEsta] (EstadoOrde, EstadoDesc) VALUES(2, 'Ejecutado pendiente de Acta/Certificado') END ");
         executeStatement("  IF NOT EXISTS (SELECT 1 FROM [CapaEsta] WHERE EstadoOrde = 3) BEGIN INSERT INTO [CapaEsta] (EstadoOrde, EstadoDesc) VALUES(3, 'Finalizado') END ");
         executeStatement("  CREATE TABLE [CapaCurs] ([CurId] DECIMAL(10) NOT NULL,[CurNom] CHAR(100) NOT NULL,[CurObjetiv] CHAR(500) NULL,[CurTemas] VARCHAR(MAX) NULL,[CurInterno] BIT NOT NULL,[CurModalid] CHAR(2) NOT NULL,[CurCHorari] INT NULL, [CurValor] SMALLMONEY NULL,[CurAnotaci] SMALLINT NULL, PRIMARY KEY ([CurId])) ");
         executeStatement("  CREATE TABLE [CapaCur2] ([CurId] DECIMAL(10) NOT NULL,[CurDocId] SMALLINT NOT NULL,[CurNomDoc] CHAR(100) NOT NULL,[CurDocRuta] CHAR(200) NULL, PRIMARY KEY ( [CurId],[CurDocId] )) ");
         // CapaCur2 rows depend on their parent course in CapaCurs through CurId.
         executeStatement("  ALTER TABLE [CapaCur2] ADD CONSTRAINT [ICAPACU2] FOREIGN KEY ( [CurId] ) REFERENCES [CapaCurs]([CurId]) ");
         executeStatement("  CREATE TABLE [CapaCab] ([CapaCabId] DECIMAL(10) NOT NULL, [CapaCabNom] CHAR(100) NOT NULL, [CapaFecIni] DATETIME NULL, [CapaFecFin] DATETIME NULL, [CapaFecMax] DATETIME NULL, PRIMARY KEY ( [CapaCabId] )) ");
         executeStatement("  CREATE TABLE [CapaLin] ([CapaCabId] DECIMAL(10) NOT NULL, [CapaLinId] DECIMAL(10) NOT NULL, [CurId] DECIMAL(10) NOT NULL, [CapaLinPla] BIT NOT NULL, [CapaLinCar] SMALLINT NULL, [CapaLinArI] SMALLINT NULL, [CapaLinDep] SMALLINT NULL, [CapaLinPE] MONEY NULL, [CapaLinPR] MONEY NULL, [CapaLinFP] DATETIME NULL, [CapaLinFR] DATETIME NULL, [CapaLinObs] VARCHAR(MAX) NULL, [EstadoOrde] SMALLINT NOT NULL, [CapaLinFF] DATETIME NULL, [CapaLinAlc] SMALLMONEY NULL, [CapaLinPre] SMALLMONEY NULL, PRIMARY KEY ([CapaCabId],[CapaLinId])) ");
         executeStatement("  CREATE TABLE [CapaLi2] ([CapaCabId] DECIMAL(10) NOT NULL, [CapaLinId] DECIMAL(10) NOT NULL, [CapaIdRCD] DECIMAL(10) NOT NULL, [CapaLinGen] DECIMAL(10) NOT NULL, [CapaLinGDe] CHAR(50) NOT NULL, [CapaLinTip] CHAR(1) NULL, [CapaLinAsi] BIT NULL, PRIMARY KEY ([CapaCabId],[CapaLinId],[CapaIdRCD])) ");
         executeStatement("  CREATE NONCLUSTERED INDEX [ICAPALI1] ON [CapaLin] ([EstadoOrde]) ");
         executeStatement("  CREATE NONCLUSTERED INDEX [ICAPALI2] ON [CapaLin] ([CurId]) ");
         executeStatement("  CREATE NONCLUSTERED INDEX [ICAPALI4] ON [CapaLin] ([CapaLinCar]) ");
         executeStatement("  CREATE NONCLUSTERED INDEX [ICAPALI5] ON [CapaLin] ([CapaLinDep],[CapaLinArI]) ");
         // DCArea and DCDepart are not created here, so they must already exist for these
         // constraints to be added.
         executeStatement("  ALTER TABLE [CapaLin] ADD CONSTRAINT [GX_004X0169] FOREIGN KEY ([CapaLinArI]) REFERENCES [DCArea]([DCArId]) ");
         executeStatement("  ALTER TABLE [CapaLin] ADD CONSTRAINT [ICAPALI3] FOREIGN KEY ([CapaCabId]) REFERENCES [CapaCab]([CapaCabId]) ");
         executeStatement("  ALTER TABLE [CapaLin] ADD CONSTRAINT [ICAPALI2] FOREIGN KEY ([CurId]) REFERENCES [CapaCurs]([CurId]) ");
         executeStatement("  ALTER TABLE [CapaLin] ADD CONSTRAINT [ICAPALI1] FOREIGN KEY ([EstadoOrde]) REFERENCES [CapaEsta]([EstadoOrde]) ");
         executeStatement("  ALTER TABLE [CapaLin] ADD CONSTRAINT [ICAPALI5] FOREIGN KEY ([CapaLinDep],[CapaLinArI]) REFERENCES [DCDepart]([DCDepId],[DCArId]) ");
         // CapaLi2 rows hang off one CapaLin row through the composite key (CapaCabId, CapaLinId).
         executeStatement("  ALTER TABLE [CapaLi2] ADD CONSTRAINT [ICAPALI7] FOREIGN KEY ([CapaCabId],[CapaLinId]) REFERENCES [CapaLin]([CapaCabId],[CapaLinId]) ");
         // The four values passed to ppargns by reference are "VARIOS", "VERHU", 0 and 19.0.
         AV9version = 19.0m;
         GXt_char1 = "VARIOS";
         GXt_char2 = "VERHU";
         GXt_int3 = 0;
         new ppargns(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9version) ;
         cleanup();
      }

      /// <summary>
      /// Each statement gets a new command that is executed and dropped right away, and the
      /// statements run in the order they are called.
      /// </summary>
      void executeStatement( string statement )
      {
         cmdBuffer = statement;
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         // Not-found and object-exists errors are masked, so running the setup again against a
         // schema that already has these tables, indexes or constraints does not stop the
         // sequence.
         RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKOBJEXIST;
         RGZ.ExecuteStmt();
         RGZ.Drop();
      }

      /// <summary>
      /// Runs at the end of executePrivate. Connections are closed only for a standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the command buffer, the by-reference temporaries and the context error code before
      /// each run.
      /// </summary>
      public override void initialize( )
      {
         cmdBuffer = "";
         GXt_char1 = "";
         GXt_char2 = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// GXt_char1, GXt_char2 and GXt_int3 are temporaries that carry values to and from ppargns by
      /// reference.
      /// </summary>
      private short GXt_int3 ;
      private decimal AV9version ;
      private string cmdBuffer ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private GxCommand RGZ ;
   }

}
