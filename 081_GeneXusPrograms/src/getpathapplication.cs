/*
 * Returns the base directory of the current application domain as a string, through the out
 * parameter of execute or the return value of executeUdp. No data store or session is used.
 * initialize only clears the path and the error code, and then executePrivate reads the directory
 * and calls cleanup.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Web;
	using GeneXus.Application;
	using GeneXus.XML;
	using System.Xml.Serialization;
	using System.Threading;
	using System.Web.Services.Protocols;
	using System.Web.Services;
	using System.Web.UI;
	public class getpathapplication : GXProcedure
	{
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
			return AV8Path ;
		}

		public void executeSubmit( out String aP0_Path )
		{
			getpathapplication objgetpathapplication;
			objgetpathapplication = new getpathapplication();
			objgetpathapplication.AV8Path = "" ;
			objgetpathapplication.context.SetSubmitInitialConfig(context);
			objgetpathapplication.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgetpathapplication);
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
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The value comes from AppDomain.CurrentDomain when the procedure runs, so every call
			// within one process gets the same directory.
			AV8Path = AppDomain.CurrentDomain.BaseDirectory;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context in the
			// parameterless constructor, so a caller sharing its context keeps them open.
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
			AV8Path = "";
			context.Gx_err = 0;
		}

		private String AV8Path ;
		private String aP0_Path ;
	}

}
