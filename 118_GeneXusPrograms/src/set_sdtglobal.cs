/*
 * Stores the global structure in the web session as XML under the key "global", where
 * get_sdtglobal reads it back. execute keeps the caller's object, initialize takes the session,
 * and executePrivate serializes and stores the object before cleanup.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Web;
using System.Web.UI.WebControls;

namespace GeneXus.Programs {
	public class set_sdtglobal : GeneXus.Procedure.GXProcedure {

		public set_sdtglobal( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public set_sdtglobal( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			this.AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=this.AV8SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			// With no argument, a new structure is created and stored, replacing whatever the
			// session held under "global".
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal ;
		}

		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal objset_sdtglobal;
			objset_sdtglobal = new set_sdtglobal();
			objset_sdtglobal.AV8SdtGlobal = aP0_SdtGlobal;
			objset_sdtglobal.context.SetSubmitInitialConfig(context);
			objset_sdtglobal.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objset_sdtglobal);
			// The worker holds the caller's object, so the same reference comes back while the
			// storing runs on the thread pool.
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The whole structure is written on every call, so fields left unset on the passed
			// object replace earlier session values.
			AV9WebSession.Set("global", ((GxUserType)AV8SdtGlobal).ToXml(false, true, "", ""));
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
			// The session must be taken here, before executePrivate, because executePrivate uses
			// it directly.
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV9WebSession ;
		private SdtsdtGlobal aP0_SdtGlobal ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
