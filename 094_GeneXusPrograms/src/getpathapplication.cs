/*
 * Returns the application's base directory, as AppDomain.CurrentDomain.BaseDirectory reports it,
 * through an out parameter or as the executeUdp return value. initialize resets the path to empty,
 * then executePrivate reads the directory and calls cleanup. cleanup closes connections only when
 * the instance created its own context.
 */
using System;

namespace GeneXus.Programs {
	public class getpathapplication : GeneXus.Procedure.GXProcedure {
		public getpathapplication( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public getpathapplication( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public string executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path ;
		}

		public void executeSubmit( out string aP0_Path )
		{
			// A submitted run works on a fresh instance on the thread pool. The out parameter
			// receives this instance's path field right away, without waiting for that work.
			getpathapplication stub = new getpathapplication();
			stub.AV8Path = "" ;
			stub.context.SetSubmitInitialConfig(context);
			stub.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),stub);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still surfaces on the
				// pool thread.
				GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion",e);
				throw;
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas */
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8Path = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
