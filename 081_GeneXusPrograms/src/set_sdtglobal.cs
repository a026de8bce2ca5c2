/*
 * Stores a SdtsdtGlobal in the web session by serializing it to XML under the key "global", which
 * get_sdtglobal reads back. initialize must run first because it fetches the session that
 * executePrivate writes to. The object itself is passed by reference and comes back out unchanged.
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
	public class set_sdtglobal : GXProcedure
	{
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
			// executeUdp has no input, so it stores the XML of a newly constructed SdtsdtGlobal
			// and replaces whatever the session held under "global".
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
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objset_sdtglobal);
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
			// Each call overwrites the whole stored value; its fields are not merged with what the
			// session held before.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only a procedure that created its own context closes its connections.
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
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
