/*
 * Returns AppDomain.CurrentDomain.BaseDirectory as a string, and leeini appends the ini file name
 * to it.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
namespace GeneXus.Programs {
	public class getpathapplication : GXProcedure
	{
		/// <summary>
		/// The parameterless constructor builds and owns a context, so cleanup closes its
		/// connections. The context overload reuses the caller's context and leaves its connections
		/// open.
		/// </summary>
		public getpathapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public getpathapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute(out string aP0_Path )
		{
			this.AV8Path = "" ;
			initialize();
			executePrivate();
			aP0_Path=this.AV8Path;
		}

		public string executeUdp( )
		{
			this.execute(out aP0_Path);
			return AV8Path ;
		}

		/// <summary>
		/// Queues a new instance on the thread pool. The out path is copied from this instance
		/// without waiting for the queued work.
		/// </summary>
		public void executeSubmit(out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		/// <summary>
		/// A failure on the pool thread is saved to the event log under "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				((getpathapplication)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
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
