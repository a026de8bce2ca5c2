/*
 * Adds three NOT NULL columns to the Evaluaci table and one to EvResult in the Default data store,
 * then calls ppargns with version 11.0. Each column is added with a named default constraint, and
 * that constraint is dropped in the next statement. Callers run it synchronously through execute,
 * or on a thread-pool thread through executeSubmit. Both paths call initialize before
 * executePrivate. executePrivate ends by calling cleanup itself, so no caller needs a separate
 * teardown call.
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
	public class EvaluationColumnsMigration : GXProcedure
	{
		/// <summary>
		/// Used when the procedure runs on its own: it builds and loads a fresh context and sets
		/// IsMain, which makes cleanup close that context's connections.
		/// </summary>
		public EvaluationColumnsMigration( )
		{
			context = new GeneXus.Application.GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Used when another program calls this procedure: it shares that caller's context, and
		/// IsMain stays false so cleanup leaves the caller's connections open.
		/// </summary>
		public EvaluationColumnsMigration( IGxContext context )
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
		/// Runs the work in the background on a separate instance whose new context is seeded from
		/// this one. That instance is initialized here, before it is queued, and PropagateCulture
		/// carries the current culture to the worker thread.
		/// </summary>
		public void executeSubmit( )
		{
			EvaluationColumnsMigration objEvaluationColumnsMigration;
			objEvaluationColumnsMigration = new EvaluationColumnsMigration();
			objEvaluationColumnsMigration.context.SetSubmitInitialConfig(context);
			objEvaluationColumnsMigration.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objEvaluationColumnsMigration);
		}

		/// <summary>
		/// The queued instance arrives as stateInfo. Any exception is written to the event log
		/// under a fixed source name and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((EvaluationColumnsMigration)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Existing rows need a value when a NOT NULL column is added, so each new column gets
			// a named default constraint that fills those rows.
			AV8sql = "ALTER TABLE [Evaluaci] ADD " +
			"[EvFecIngHO] DATETIME NOT NULL CONSTRAINT EvFecIngHOEvaluaci_DEFAULT DEFAULT Convert(DATETIME,'17530101',112)" +
			", [EvFecIngDO] DATETIME NOT NULL CONSTRAINT EvFecIngDOEvaluaci_DEFAULT DEFAULT Convert(DATETIME,'17530101',112)" +
			", [EvObsEvalu] SMALLINT NOT NULL CONSTRAINT EvObsEvaluEvaluaci_DEFAULT DEFAULT Convert(INT,2)";
			cmdBuffer=" "+AV8sql;
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			// Every statement in this method sets this same mask before it runs.
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// Removing the named default right after the ADD leaves the column with no default for
			// later inserts. This statement needs the constraint name created above, so it must
			// run after the ADD.
			cmdBuffer="  ALTER TABLE [Evaluaci] DROP CONSTRAINT EvFecIngHOEvaluaci_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [Evaluaci] DROP CONSTRAINT EvFecIngDOEvaluaci_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [Evaluaci] DROP CONSTRAINT EvObsEvaluEvaluaci_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			// EvResult gets a single column, using the same add-then-drop-default pattern as
			// Evaluaci.
			cmdBuffer="  ALTER TABLE [EvResult] ADD " +
			"[EvUltFecMo] DATETIME    NOT NULL CONSTRAINT EvUltFecMoEvResult_DEFAULT DEFAULT Convert(DATETIME,'17530101',112)" +
			" ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();

			cmdBuffer="  ALTER TABLE [EvResult] DROP CONSTRAINT EvUltFecMoEvResult_DEFAULT ";
			RGZ = new GeneXus.Data.ADO.GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = 33;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// Runs only after every DDL statement has been issued. The values are passed by
			// reference, so ppargns may change them.
			AV9version = 11.0m;
			GXt_char1 = "VARIOS";
			GXt_char2 = "VERHU";
			GXt_int3 = 0;
			new ppargns(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV9version) ;
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. Connections are closed only for the standalone
		/// instance, because a shared context belongs to the caller.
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
		/// Resets the string buffers and the context error code. Both execute and the submitted
		/// instance call this before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			AV8sql = "";
			cmdBuffer = "";
			GXt_char1 = "";
			GXt_char2 = "";
			context.Gx_err = 0;
		}

		private short GXt_int3 ;
		private decimal AV9version ;
		private string AV8sql ;
		private string cmdBuffer ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		IGxDataStore dsTELLAVIO_MASTER;
		IGxDataStore dsMaster;
		IGxDataStore dsDefault;
		private GeneXus.Data.ADO.GxCommand RGZ ;
	}

}
