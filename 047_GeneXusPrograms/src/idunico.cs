/*
 * Produces an identifier string: a new GUID in its default text form with the hyphens removed,
 * leaving 32 hexadecimal digits. It follows the same pattern as the other procedures: execute runs
 * synchronously, executeUdp returns the value, and executeSubmit queues a separate instance on the
 * thread pool.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloud.Utils;
namespace GeneXus.Programs {
	public class idunico : GXProcedure
	{
		public idunico( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain = false leaves its connections open.
		/// </summary>
		public idunico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_IdUnico )
		{
			this.AV8IdUnico = "" ;
			initialize();
			executePrivate();
			aP0_IdUnico=this.AV8IdUnico;
		}

		public string executeUdp( )
		{
			execute( out aP0_IdUnico);
			return AV8IdUnico ;
		}

		public void executeSubmit( out string aP0_IdUnico )
		{
			idunico objidunico;
			objidunico = new idunico();
			objidunico.AV8IdUnico = "" ;
			objidunico.context.SetSubmitInitialConfig(context);
			objidunico.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objidunico);
			aP0_IdUnico=this.AV8IdUnico;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((idunico)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// For example, "0a1b2c3d-4e5f-6071-8293-a4b5c6d7e8f9" becomes
			// "0a1b2c3d4e5f60718293a4b5c6d7e8f9".
			AV8IdUnico = System.Guid.NewGuid( ).ToString();
			AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "");
			cleanup();
		}

		/// <summary>
		/// Unlike enviaalertas, there is no commit here, because no data store is touched.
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
			AV8IdUnico = "";
			context.Gx_err = 0;
		}

		private string AV8IdUnico ;
		private string aP0_IdUnico ;
	}

}
