/*
 * Creates an evaluation-scale schema in the Default data store, seeds it, links it to Evaluaci,
 * and then calls ppargns with version 10.0. Raw DDL runs through a fresh GxCommand for each
 * statement. The seed rows go through pr_default, a provider built in initialize over
 * cv010__default, with one cursor slot per insert (0 to 5). The steps must follow the written
 * order: tables are created before the foreign keys that reference them, and the parent row is
 * inserted before its child rows. cleanup commits pr_default's work and then closes connections
 * only for a standalone instance.
 */
using GeneXus.Utils;

using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class EvaluationTablesMigration : GXProcedure
	{
		/// <summary>
		/// Standalone entry: it builds its own context and sets IsMain, so cleanup closes that
		/// context's connections.
		/// </summary>
		public EvaluationTablesMigration( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public EvaluationTablesMigration( IGxContext context )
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
		/// Initializes a separate instance on a new context seeded from this one, then queues it on
		/// the thread pool with the current culture propagated.
		/// </summary>
		public void executeSubmit( )
		{
			EvaluationTablesMigration objEvaluationTablesMigration;
			objEvaluationTablesMigration = new EvaluationTablesMigration();
			objEvaluationTablesMigration.context.SetSubmitInitialConfig(context);
			objEvaluationTablesMigration.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objEvaluationTablesMigration);
		}

		/// <summary>
		/// Logs any failure of the queued instance to the event log, then rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((EvaluationTablesMigration)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Each NOT NULL column added to an existing table gets a named default that fills
			// current rows. The following statement drops that default, so new rows must supply
			// the value.
			cmdBuffer="  ALTER TABLE [Evaluaci] ADD " +
			"[EvCantMaxP] SMALLINT NOT NULL CONSTRAINT EvCantMaxPEvaluaci_DEFAULT DEFAULT Convert(INT,0)" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [Evaluaci] DROP CONSTRAINT EvCantMaxPEvaluaci_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [CondEsc1] ADD " +
			"[ConEPostul] SMALLINT NOT NULL CONSTRAINT ConEPostulCondEsc1_DEFAULT DEFAULT Convert(INT,0)" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [CondEsc1] DROP CONSTRAINT ConEPostulCondEsc1_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [EvResult] ADD " +
			"[EvPostulad] SMALLINT NOT NULL CONSTRAINT EvPostuladEvResult_DEFAULT DEFAULT Convert(INT,0)" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [EvResult] DROP CONSTRAINT EvPostuladEvResult_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Same add-then-drop pattern, applied to a variable-length text column.
			cmdBuffer="  ALTER TABLE [EvResult] ADD " +
			"[EvPostFund] VARCHAR(MAX) NOT NULL CONSTRAINT EvPostFundEvResult_DEFAULT DEFAULT ''" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [EvResult] DROP CONSTRAINT EvPostFundEvResult_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// This column is nullable, so existing rows need no default and none is created or
			// dropped.
			cmdBuffer="  ALTER TABLE [EvResult] ADD " +
			"[EEGId1] SMALLINT NULL" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Parent table of scales. Its key is an identity column that starts at 1 and steps by
			// 1, so the first inserted row gets key 1.
			AV8sql = "CREATE TABLE [EscEvGlo] ( " +
			"[EEGId]  SMALLINT    NOT NULL    IDENTITY ( 1 , 1 ), [EEGNom] CHAR(30)    NOT NULL, PRIMARY KEY ( [EEGId] ))";
			cmdBuffer=" "+AV8sql;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Child table of levels with a composite key: the scale id plus the level number.
			AV8sql = "CREATE TABLE [EscEvGl1]" +
			" ( [EEGId]      SMALLINT    NOT NULL" +
			", [EEGId1]     SMALLINT    NOT NULL" +
			", [EEGDesc]    CHAR(30)    NOT NULL" +
			", [EEGPostula] SMALLINT    NOT NULL" +
			", PRIMARY KEY ( [EEGId],[EEGId1] ))";
			cmdBuffer=" "+AV8sql;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Created after both tables exist and before any rows are inserted, so every child
			// insert below is checked against the parent.
			cmdBuffer="  ALTER TABLE [EscEvGl1] ADD CONSTRAINT [IESCEVG2] FOREIGN KEY ( [EEGId] ) REFERENCES [EscEvGlo]([EEGId]) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Cursor 0 receives only the name. Its first result buffer, P00C72_A1422EEGId, is then
			// read into A1422EEGId.
			A1427EEGNom = "EvGlobal";
			pr_default.execute(0, new Object[] {A1427EEGNom});
			A1422EEGId = P00C72_A1422EEGId[0];
			pr_default.close(0);
			// Each write in this method is followed by marking the written table as updated in the
			// data store's smart cache.
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGlo");
			// Status 1 sets Gx_err to 1 and loads the GXM_noupdate message; any other status
			// clears both. Each insert overwrites these values, so only the result of the last
			// insert (cursor 5) is left in context.Gx_err.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// The child rows use the literal scale id 1, which is the first identity value of the
			// freshly created parent table. Five levels follow, numbered 1 through 5.
			A1422EEGId = 1;
			A1428EEGId1 = 1;
			A1429EEGDesc = "Muy bajo";
			// EEGPostula is 0 for levels 1 to 3 and 1 for levels 4 and 5.
			A1430EEGPostula = 0;
			pr_default.execute(1, new Object[] {A1422EEGId, A1428EEGId1, A1429EEGDesc, A1430EEGPostula});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGl1");
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1422EEGId = 1;
			A1428EEGId1 = 2;
			A1429EEGDesc = "Requiere mejora";
			A1430EEGPostula = 0;
			pr_default.execute(2, new Object[] {A1422EEGId, A1428EEGId1, A1429EEGDesc, A1430EEGPostula});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGl1");
			if ( (pr_default.getStatus(2) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1422EEGId = 1;
			A1428EEGId1 = 3;
			A1429EEGDesc = "Satisfactorio";
			A1430EEGPostula = 0;
			pr_default.execute(3, new Object[] {A1422EEGId, A1428EEGId1, A1429EEGDesc, A1430EEGPostula});
			pr_default.close(3);
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGl1");
			if ( (pr_default.getStatus(3) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1422EEGId = 1;
			A1428EEGId1 = 4;
			A1429EEGDesc = "Muy bueno";
			A1430EEGPostula = 1;
			pr_default.execute(4, new Object[] {A1422EEGId, A1428EEGId1, A1429EEGDesc, A1430EEGPostula});
			pr_default.close(4);
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGl1");
			if ( (pr_default.getStatus(4) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			A1422EEGId = 1;
			A1428EEGId1 = 5;
			A1429EEGDesc = "Destacado";
			A1430EEGPostula = 1;
			pr_default.execute(5, new Object[] {A1422EEGId, A1428EEGId1, A1429EEGDesc, A1430EEGPostula});
			pr_default.close(5);
			dsDefault.SmartCacheProvider.SetUpdated("EscEvGl1");
			if ( (pr_default.getStatus(5) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = context.GetMessage("GXM_noupdate", "");
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}

			// Added as nullable, so existing evaluations keep no scale until one is assigned.
			cmdBuffer="  ALTER TABLE [Evaluaci] ADD " +
			"[EEGId] SMALLINT NULL " +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Indexes the new column before it gets a foreign key to the scale table.
			cmdBuffer="  CREATE NONCLUSTERED INDEX [IEVALUA1] ON [Evaluaci] ([EEGId]) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// This constraint must follow the CREATE TABLE for EscEvGlo and the ADD of EEGId,
			// because it references both.
			cmdBuffer="  ALTER TABLE [Evaluaci] ADD CONSTRAINT [IEVALUA1] FOREIGN KEY ( [EEGId] ) REFERENCES [EscEvGlo]([EEGId]) ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Called only after all DDL and seed inserts. The values go by reference to ppargns.
			AV9version = 10.0m;
			GXt_char1 = "VARIOS";
			GXt_char2 = "VERHU";
			GXt_int3 = 0;
			new ppargns(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9version) ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits pr_default's inserts under the name cv010 before cursors and connections are
			// closed. Connections are closed only when this instance owns its context.
			context.CommitDataStores( "cv010",pr_default);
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
		/// Must run before executePrivate, because it builds pr_default. The provider gets one
		/// buffer array for each of the six cursors. Only cursor 0's array has an output slot, a
		/// one-element short array that receives the parent key.
		/// </summary>
		public override void initialize( )
		{
			cmdBuffer = "";
			AV8sql = "";
			A1427EEGNom = "";
			P00C72_A1422EEGId = new short[1] ;
			Gx_emsg = "";
			A1429EEGDesc = "";
			GXt_char1 = "";
			GXt_char2 = "";
			pr_default = new DataStoreProvider(context, new cv010__default(),
				new Object[][] {
					new Object[] {P00C72_A1422EEGId}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A1422EEGId ;
		private short A1428EEGId1 ;
		private short A1430EEGPostula ;
		private short GXt_int3 ;
		private decimal AV9version ;
		private string cmdBuffer ;
		private string AV8sql ;
		private string A1427EEGNom ;
		private string Gx_emsg ;
		private string A1429EEGDesc ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		IGxDataStore dsTELLAVIO_MASTER;
		IGxDataStore dsMaster;
		IGxDataStore dsDefault;
		private GeneXus.Data.ADO.GxCommand RGZ ;
		private IDataStoreProvider pr_default ;
		private short[] P00C72_A1422EEGId ;
	}

}
