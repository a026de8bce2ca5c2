/*
 * Produces a unique identifier of 32 hexadecimal characters: a new GUID with its hyphens removed.
 * initialize clears the result, executePrivate builds it, and cleanup closes connections only when
 * the instance made its own context.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class idunico : GeneXus.Procedure.GXProcedure {

		public idunico( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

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
			execute(out aP0_IdUnico);
			return AV8IdUnico ;
		}

		public void executeSubmit( out string aP0_IdUnico )
		{
			idunico objidunico;
			objidunico = new idunico();
			objidunico.AV8IdUnico = "" ;
			objidunico.context.SetSubmitInitialConfig(context);
			objidunico.initialize();
			// A separate instance makes the GUID on a thread-pool thread; the out value comes from
			// this instance, not from that worker.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objidunico);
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
				// Logs the failure under the "Design" source, then rethrows so the error still
				// propagates.
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV8IdUnico = Guid.NewGuid().ToString();
			// Example: 3f2504e0-4f89-11d3-9a0c-0305e82c3301 (36 characters) becomes
			// 3f2504e04f8911d39a0c0305e82c3301 (32 characters).
			AV8IdUnico = StringUtil.StringReplace( AV8IdUnico, "-", "");
			cleanup();
		}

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
			AV8IdUnico = "";
			context.Gx_err = 0;
		}

		private string AV8IdUnico ;
		private string aP0_IdUnico ;
	}

}
