/*
 * Returns a temporary-storage path by asking getpathapplication for the application path and
 * appending the literal "PublicTempStorage", with no separator added here. execute runs
 * synchronously and hands back the field AV8Tmp. executeSubmit runs a fresh instance on the thread
 * pool. Every run ends in cleanup, which closes connections only for an instance built by the
 * parameterless constructor.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class gettemp : GXProcedure
	{
		public gettemp( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing that context's
		/// connections.
		/// </summary>
		public gettemp( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out String aP0_Tmp )
		{
			this.AV8Tmp = "" ;
			initialize();
			executePrivate();
			aP0_Tmp=this.AV8Tmp;
		}

		public String executeUdp( )
		{
			execute(out aP0_Tmp);
			return AV8Tmp ;
		}

		public void executeSubmit( out String aP0_Tmp )
		{
			gettemp objgettemp;
			objgettemp = new gettemp();
			objgettemp.AV8Tmp = "" ;
			objgettemp.context.SetSubmitInitialConfig(context);
			objgettemp.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(executePrivateCatch), objgettemp);
			// Read from this instance, not from the queued one, so the caller gets this object's
			// current AV8Tmp rather than the worker's result.
			aP0_Tmp=this.AV8Tmp;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gettemp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			GXt_char1 = AV8Tmp;
			new getpathapplication(context ).execute( out  GXt_char1) ;
			AV8Tmp = GXt_char1+"PublicTempStorage";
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
			AV8Tmp = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private String AV8Tmp ;
		private String GXt_char1 ;
		private String aP0_Tmp ;
	}

}
