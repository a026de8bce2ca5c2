/*
 * Returns the directory the application runs from, read from
 * AppDomain.CurrentDomain.BaseDirectory. It offers the usual procedure entry points: execute for a
 * synchronous call, executeUdp for use as a function, and executeSubmit to run on a thread pool
 * thread.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano" );
		}

		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out String aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public String executeUdp( )
		{
			execute(out aP0_Path);
			return AV8Path;
		}

		/// <summary>
		/// Runs a fresh instance on the thread pool. The out value is read from this instance's
		/// AV8Path rather than the queued one, and it is set before the work item runs.
		/// </summary>
		public void executeSubmit( out String aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e)	;
				throw;
			}
		}

		private void executePrivate( )
		{
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
			cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context through the
		/// parameterless constructor; a context that was passed in stays open for its owner.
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

		public override void initialize( )
		{
			AV8Path = "" ;
			context.Gx_err = 0;
		}

		private String AV8Path ;
		private String aP0_Path ;
	}
}
