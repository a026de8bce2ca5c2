/*
 * Returns the application's base directory, taken from AppDomain.CurrentDomain.BaseDirectory,
 * either through an out parameter or, in executeUdp, as the return value.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class getpathapplication : GXProcedure
	{
		public getpathapplication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano");
		}

		public getpathapplication( IGxContext context )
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

		/// <summary>
		/// Returns the same value that execute also writes to the aP0_Path field.
		/// </summary>
		public string executeUdp( )
		{
			execute( out aP0_Path );
			return AV8Path ;
		}

		/// <summary>
		/// The work runs on another, queued instance, so aP0_Path receives this instance's AV8Path,
		/// not the path the queued run computes.
		/// </summary>
		public void executeSubmit( out string aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objgetpathapplication);
			aP0_Path=this.AV8Path;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getpathapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
		   AV8Path = AppDomain.CurrentDomain.BaseDirectory;
		   cleanup();
		}

		/// <summary>
		/// Connections are closed only when this instance created its own context.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
         ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV8Path = "" ;
			context.Gx_err = 0 ;
		}

		private string AV8Path ;
		private string aP0_Path ;
	}

}
