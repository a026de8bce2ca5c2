/*
 * Deletes rows from the NotifAG table whose NotiEstado is 'V' and whose NotiFchVis falls at least
 * 30 days before the database's current time, using one raw SQL DELETE against the Default data
 * store. Callers either run it inline with execute, which calls initialize and then
 * executePrivate, or queue a fresh instance with executeSubmit; both paths end in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pdeletenotifag : GXProcedure
	{
		/// <summary>
		/// Standalone constructor that builds its own context and loads the data stores, so IsMain
		/// is true and cleanup closes the connections.
		/// </summary>
		public pdeletenotifag( )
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
		/// Nested constructor that shares the caller's context, so IsMain is false and cleanup
		/// leaves the caller's connections open.
		/// </summary>
		public pdeletenotifag( IGxContext context )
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

		public void executeSubmit( )
		{
			pdeletenotifag objpdeletenotifag;
			objpdeletenotifag = new pdeletenotifag();
			objpdeletenotifag.context.SetSubmitInitialConfig(context);
			objpdeletenotifag.initialize();
			Submit( executePrivateCatch,objpdeletenotifag);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pdeletenotifag)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* Using cursor RGZ */
			cmdBuffer="  Delete from [NotifAG] where [NotiEstado] = 'V' and [NotiFchVis] <= GETDATE() - 30 " ;
			// In the SQL, GETDATE() - 30 subtracts 30 days, so a run at noon removes matching rows
			// visited up to noon 30 days earlier, and rows with any other NotiEstado stay.
			RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
			RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
			RGZ.ExecuteStmt();
			RGZ.Drop();
			// cleanup is called inside executePrivate, so the inline path and the submitted path
			// both release resources right after the delete.
			cleanup();
		}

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

		public override void initialize( )
		{
			cmdBuffer = "" ;
			context.Gx_err = 0;
		}

		private string cmdBuffer ;
		private GxCommand RGZ ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
	}

}
