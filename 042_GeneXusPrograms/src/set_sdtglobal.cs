/*
 * Serializes a SdtsdtGlobal to XML and stores it in the session under "global", the key
 * get_sdtglobal reads. The ref parameter comes back as the same object. leeservidor calls this
 * procedure to cache the server and encoded credentials after reading humano.ini. When no context
 * is passed, the procedure creates its own and closes that context's connections on cleanup.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Printer;
using GeneXus.Utils;
using System;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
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

		/// <summary>
		/// Stores a newly built SdtsdtGlobal, which replaces whatever "global" held before.
		/// </summary>
		public SdtsdtGlobal executeUdp( )
		{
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
			// Returns the reference that was passed in, because the queued instance holds that
			// same object.
			aP0_SdtGlobal=objset_sdtglobal.AV8SdtGlobal;
		}

		/// <summary>
		/// Errors are logged to the event log under "PlanCapacitacion" and rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((set_sdtglobal)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "PlanCapacitacion",  e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Overwrites any earlier "global" entry, and the whole object is written each time.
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
			// The session comes from the context here, so initialize must run before
			// executePrivate.
			AV9WebSession = context.GetSession();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private SdtsdtGlobal aP0_SdtGlobal ;
		private IGxSession AV9WebSession ;
		private SdtsdtGlobal AV8SdtGlobal ;
	}

}
