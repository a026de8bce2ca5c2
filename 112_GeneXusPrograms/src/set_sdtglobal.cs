/*
 * Stores a global structure in the web session as XML under the key "global". The session is
 * fetched in initialize, so execute and executeSubmit both call initialize before executePrivate
 * writes to it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class set_sdtglobal : GXProcedure {
		private SdtsdtGlobal aP0_SdtGlobal;
		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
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
			AV8SdtGlobal = aP0_SdtGlobal;
			initialize();
			executePrivate();
			aP0_SdtGlobal=AV8SdtGlobal;
		}

		public SdtsdtGlobal executeUdp( )
		{
			// Builds a fresh SdtsdtGlobal, so this path stores a newly constructed object instead
			// of one supplied by the caller.
			aP0_SdtGlobal = new SdtsdtGlobal(context);
			execute(ref aP0_SdtGlobal);
			return AV8SdtGlobal ;
		}

		public void executeSubmit( ref SdtsdtGlobal aP0_SdtGlobal )
		{
			set_sdtglobal aa = new set_sdtglobal();
			// The queued copy keeps a reference to the caller's object, and that same reference is
			// handed back through aP0_SdtGlobal.
			aa.AV8SdtGlobal = aP0_SdtGlobal;
			aa.context.SetSubmitInitialConfig(context);
			aa.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), aa);
			aP0_SdtGlobal=aa.AV8SdtGlobal;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Replaces any earlier value under "global". The session holds the serialized text,
			// not the object, so later changes to AV8SdtGlobal show up only after this runs again.
			AV9WebSession.Set("global", AV8SdtGlobal.ToXml(false, true, "", ""));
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
			AV9WebSession = context.GetSession();
			context.Gx_err = 0;
		}

	}

}
